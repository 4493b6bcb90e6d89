/*
 * Serializable record of one validation failure: a message and the names of the members it
 * concerns.
 */
using System;

namespace MobilnyStudent.ApiPa.Abp.Web.Models
{
    [Serializable]
    public class ValidationErrorInfo
    {
        public ValidationErrorInfo()
        {

        }

        public ValidationErrorInfo(string message)
        {
            Message = message;
        }

        public ValidationErrorInfo(string message, string[] members)
            : this(message)
        {
            Members = members;
        }

        /// <summary>
        /// Wraps the single name in a one-element array, so Members is non-null even when member is
        /// null.
        /// </summary>
        public ValidationErrorInfo(string message, string member)
            : this(message, new[] { member })
        {
        }

        public string Message { get; set; }

        public string[] Members { get; set; }
    }
}
