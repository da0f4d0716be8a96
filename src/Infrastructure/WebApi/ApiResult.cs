using Zentabex.Payment.Enum;

namespace Zentabex.Infrastructure.WebApi
{
    /// <summary>
    /// The answer of every payment center call.
    /// </summary>
    public class ApiResult
    {
        public ResultCode Code { get; set; }
        public string Message { get; set; }
    }

    public class ApiResult<T> : ApiResult
    {
        public T Data { get; set; }
    }
}
