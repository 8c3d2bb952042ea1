/*
 * Serves vacation types: reads, quick search, a localized dropdown list, insert, update, delete
 * and the next serial, all through the unit of work's VacationTypeRepository with AutoMapper.
 * Besides the mapped fields, it converts colors between two forms. The entity stores MYColor as
 * one number packing red, green and blue, while the DTOs carry Color as a "#RRGGBB" string. Save
 * packs the string into the number before staging the row, and GetById and GetList unpack the
 * number back into the string. A six-digit hex color saved by Save therefore comes back from
 * GetById with the same digits, in upper case.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using System.Drawing;

namespace BLL.HR.AppServices;

public class VacationTypeAppService : IVacationTypeAppService, ILogData
{
    private readonly IMapper _mapper;
    private readonly IUnitOfWork _unitOfWork;
    public LogData LogData { get; set; }
    public VacationTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }

    public IList<VacationTypeGridDto> GetAll()
    {
        var data = _unitOfWork.VacationTypeRepository
                   .GetAll();
        return _mapper.Map<List<VacationTypeGridDto>>(data);
    }

    public PagingResult<VacationTypeGridDto> GetAllSearch(QuickSearchDto search)
    {
        var query = _unitOfWork.VacationTypeRepository
                    .GetAllQueryable();

        // Apply quick search filter if needed
        if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
        {
            // Only the Arabic and English names are searched here; serials do not match.
            query = query.WhereIf(
                search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)
            ).AsQueryable();
        }

        // Apply paging and return the result
        var result = query.ToPagingResult(search.PagingRequest);
        return _mapper.Map<PagingResult<VacationTypeGridDto>>(result);
    }

    public VacationTypeDto GetById(byte id)
    {
        var details = _unitOfWork.VacationTypeRepository.GetById(id);

        // A missing id ends in a CustomException with the NotExistdata message.
        if (details is null) throw new CustomException(HRCommonRes.NotExistdata);

        var model = _mapper.Map<VacationTypeDto>(details);

        // The stored number keeps red in the low byte, green in the middle byte and blue in the
        // high byte.
        if (model.MYColor.HasValue)
        {
            // Worked example: a stored 33023 gives B=0, G=128, R=255 here, and FromArgb(0, 255,
            // 128, 0) yields "#FF8000".
            double color = model.MYColor.GetValueOrDefault();

            // Extract each component of the color
            int B = (int)(color / 65536.0); // Blue
            // G takes what is left after removing whole multiples of 65536 and divides it by 256;
            // R is the final remainder below 256.
            int G = (int)((color - (B * 65536)) / 256.0); // Green
            int R = (int)(color - (B * 65536) - (G * 256)); // Red

            // Convert to Color object (Flutter-compatible)
            Color flutterColor = Color.FromArgb(0, R, G, B);

            // Get ARGB hex (for Android Color.parse / ComposeColor) - without alpha
            string colorHex = flutterColor.R.ToString("X2") + flutterColor.G.ToString("X2") + flutterColor.B.ToString("X2");
            // Only R, G and B reach the string, so the zero alpha given to FromArgb never shows; a
            // stored value above 16777215 makes B exceed 255, and FromArgb throws
            // ArgumentException before this line.
            model.Color = "#" + colorHex;
        }

        // When MYColor has no value, Color is left as AutoMapper set it.
        return model;
    }

    public IList<VacationTypeListDto> GetList()
    {
        // AsEnumerable ends the database query here, so the name formatting and color decoding
        // below run in memory on the loaded rows.
        var data = _unitOfWork.VacationTypeRepository
                   .GetAllQueryable().Where(x=>x.Closed==false).AsEnumerable();
        // The language is read once, not per row; for example, with Arabic off, code 3, Name
        // "Annual" and Abbreviation "AL" give "3-Annual - AL".
        bool langIsArabic = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ;
        var model = data.Select(p =>
         {
             var element = new VacationTypeListDto
             {
                 VacationCode = p.VacationCode,
                 VacationName = langIsArabic? $"{p.VacationCode}-{p.Arabic_Name} - {p.Abbreviation}" : $"{p.VacationCode}-{p.Name} - {p.Abbreviation}",
                 MYColor = p.MYColor,
             };

             // This uses the same decoding as GetById; rows without MYColor leave Color unset.
             if (element.MYColor.HasValue)
             {
                 double color = element.MYColor.GetValueOrDefault();

                 // Extract each component of the color
                 int B = (int)(color / 65536.0); // Blue
                 int G = (int)((color - (B * 65536)) / 256.0); // Green
                 int R = (int)(color - (B * 65536) - (G * 256)); // Red

                 // Convert to Color object (Flutter-compatible)
                 Color flutterColor = Color.FromArgb(0, R,G, B);

                 // Get ARGB hex (for Android Color.parse / ComposeColor) - without alpha
                 string colorHex =flutterColor.R.ToString("X2")+flutterColor.G.ToString("X2")+flutterColor.B.ToString("X2");
                 element.Color = "#" + colorHex;
             }
            return element;
         }).ToList();

        return model;
    }

    public int Remove(byte id)
    {
        // The caller-set LogData reaches the unit of work before the removal is staged and
        // committed.
        _unitOfWork.LogData = LogData;
        var details = _unitOfWork.VacationTypeRepository.GetById(id)
                      ?? throw new CustomException(HRCommonRes.NotExistdata);

        _unitOfWork.VacationTypeRepository.Remove(details);
        return _unitOfWork.Commit();
    }

    public int Save(VacationTypeDto model, byte? id)
    {
        _unitOfWork.LogData = LogData;
        var details = _mapper.Map<VacationType>(model);
        // This reverses the decoding in GetById: "#FF8000" gives R=255, G=128, B=0, and 0*65536 +
        // 128*256 + 255 = 33023. Only the six characters after '#' are read; fewer than six make
        // Substring throw, and non-hex digits make int.Parse throw FormatException.
        if (!String.IsNullOrEmpty(model.Color) && model.Color.StartsWith("#"))
        {
            var hex = model.Color.Substring(1);
            var R = int.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber); // Red
            var G = int.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber); // Green
            var B = int.Parse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber); // Blue
            double color = (B * 65536) + (G * 256) + R;
            // Both the entity and the caller's model get the packed number; a Color that is empty
            // or lacks the leading '#' leaves MYColor as mapped from the model.
            details.MYColor = model.MYColor = color;
        }
        if (!id.HasValue)
        {
            // The duplicate-serial check runs only when adding; edits skip it.
            var IsExist = _unitOfWork.VacationTypeRepository.GetAll().Any(p => p.Serial == model.Serial);
            if (IsExist)
                throw new CustomException(
                    string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));

            _unitOfWork.VacationTypeRepository.Add(details);
        }
        else
        {
            // In this branch id always has a value; the key is written onto the mapped entity so
            // Edit updates that row.
            details.VacationCode = id ?? 0;
            _unitOfWork.VacationTypeRepository.Edit(id ?? 0, details);
        }

        var result = _unitOfWork.Commit();
        // The key is copied back after Commit so the caller's model holds the code of the saved
        // row.
        model.VacationCode = details.VacationCode;
        return result;
    }

    public string GetNextSerial()
    {
        // The method adds one to the number GetMaxSerialNumber reports for Serial and returns the
        // sum as text.
        var lastserial = _unitOfWork.VacationTypeRepository
           .GetMaxSerialNumber(x => x.Serial);

        var nextSerial = (lastserial + 1).ToString();
        return nextSerial;
    }
}
