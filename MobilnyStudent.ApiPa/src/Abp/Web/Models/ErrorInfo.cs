/*
 * Serializable error payload holding a numeric code, a message, optional details and per-field
 * validation errors. Constructors chain through the message and message-plus-details forms before
 * setting Code, so any member a constructor does not take stays at 0 or null.
 */
using System;

namespace MobilnyStudent.ApiPa.Abp.Web.Models
{
    [Serializable]
    public class ErrorInfo
    {
        public ErrorInfo()
        {
        }

        public ErrorInfo(string message)
        {
            Message = message;
        }

        public ErrorInfo(int code)
        {
            Code = code;
        }

        public ErrorInfo(int code, string message)
            : this(message)
        {
            Code = code;
        }

        public ErrorInfo(string message, string details)
            : this(message)
        {
            Details = details;
        }

        public ErrorInfo(int code, string message, string details)
            : this(message, details)
        {
            Code = code;
        }

        public int Code { get; set; }

        public string Message { get; set; }

        public string Details { get; set; }

        /// <summary>
        /// No constructor sets this; it stays null unless assigned.
        /// </summary>
        public ValidationErrorInfo[] ValidationErrors { get; set; }
    }
}
