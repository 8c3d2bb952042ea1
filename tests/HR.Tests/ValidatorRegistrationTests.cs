/*
 * A theory sends each refused body to /api/{controller}, expects 400, and looks for the expected
 * message among every error in the response. The expected texts come from the resource classes, so
 * the test follows whatever text the resources hold.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Models.HR.Resource;
using Xunit;

namespace HR.Tests;

/// <summary>Each form's validator runs before its save: a body its rules refuse answers 400 with the validator's message.</summary>
[Collection("App")]
public class ValidatorRegistrationTests(AppFactory app)
{
    /// <summary>
    /// Arabic_Name is filled so that the empty Name is the rule being broken.
    /// </summary>
    static readonly object EmptyName = new { Name = "", Arabic_Name = "ع" };
    /// <summary>
    /// ExpireDate falls a month before IssueDate, which breaks the expiry rule.
    /// </summary>
    static readonly object ExpiredBeforeIssued = new { EmployeeCode = 1, IssueDate = "2030-02-01", ExpireDate = "2030-01-01" };

    /// <summary>controller, a body its validator refuses, the validator's message</summary>
    public static TheoryData<string, object, string> Refused => new()
    {
        { "Faculty", EmptyName, HRCommonRes.NameRequired },
        { "University", EmptyName, HRCommonRes.NameRequired },
        { "WorkQuitTypes", EmptyName, HRCommonRes.NameRequired },
        { "RelativeTypes", EmptyName, HRCommonRes.NameRequired },
        { "Restaurant", EmptyName, HRCommonRes.NameRequired },
        { "CentralVacationType", EmptyName, HRCommonRes.NameRequired },
        { "VacationCollectType", EmptyName, HRCommonRes.NameRequired },
        { "DayRate", EmptyName, HRCommonRes.NameRequired },
        { "HealthInsuranceType", EmptyName, HRCommonRes.NameRequired },
        { "InsuranceType", new { Name = "Insurance", Arabic_Name = "" }, HRCommonRes.Arabic_NameRequired },
        { "EmployeeHealthIDCard", ExpiredBeforeIssued, ValidatorRes.ExpireDateMustBeLaterThanIssueDateMsg },
        { "EmployeeCriminalInvestigation", ExpiredBeforeIssued, ValidatorRes.ExpireDateMustBeLaterThanIssueDateMsg },
        { "Promotion", new { EmployeeCode = 1, PromotionReasonCode = 1 }, ValidatorRes.PromotionDateRequired },
    };

    [Theory]
    [MemberData(nameof(Refused))]
    public async Task Refused_body_answers_400_with_the_validators_message(string controller, object body, string message)
    {
        var response = await app.Client().PostAsJsonAsync("/api/" + controller, body);
        var text = await response.Content.ReadAsStringAsync();
        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        // "errors" maps each field name to an array of messages, so flattening them lets the
        // message be found whichever field it is reported under.
        var errors = JsonDocument.Parse(text).RootElement.GetProperty("errors").EnumerateObject().SelectMany(e => e.Value.EnumerateArray());
        // Contains rather than Equal lets the body break other rules too without failing the test.
        Assert.Contains(message, errors.Select(e => e.GetString()));
    }
}
