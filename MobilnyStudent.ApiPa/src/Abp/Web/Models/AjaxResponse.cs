namespace MobilnyStudent.ApiPa.Abp.Web.Models
{
    /// <summary>
    /// The envelope the API wraps every answer in. A failed call has Success false and carries
    /// Error; UnAuthorizedRequest is true when the token was missing or no longer valid.
    /// </summary>
    public abstract class AjaxResponseBase
    {
        public bool Success { get; set; }

        public ErrorInfo? Error { get; set; }

        public bool UnAuthorizedRequest { get; set; }
    }

    public class AjaxResponse<TResult> : AjaxResponseBase
    {
        public TResult Result { get; set; }
    }
}
