// Stand-in for the maker's framework (DALTATO.Exceptions, SharedKernel.Global.Exceptions), written from its callers in this repository.
using DALTATO.Exceptions;
using Microsoft.AspNetCore.Mvc;

namespace DALTATO.Exceptions
{
    /// <summary>A business error whose message is meant for the user.</summary>
    public class CustomException : Exception
    {
        public CustomException(string model) : base(model)
        {
        }
    }
}

namespace SharedKernel.Global.Exceptions
{
    public static class DALTATOException
    {
        /// <summary>400 with the message for a CustomException, 500 otherwise; the body is the message text.</summary>
        public static Task<IActionResult> GetException(Exception ex, string message = "")
        {
            string text = string.IsNullOrEmpty(message) ? ex.Message : message;
            int status = ex is CustomException ? 400 : 500;
            IActionResult result = new ObjectResult(text) { StatusCode = status };
            return Task.FromResult(result);
        }
    }
}
