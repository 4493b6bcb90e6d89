/*
 * Holds the signed-in user's session state: credentials, OAuth data, ids, name, photo, study dates
 * and counters.
 */
using System;

namespace MobilnyStudent.Core.Models.Session
{
    /// <summary>
    /// As a record, User compares every property for equality, but Image and OAuth compare by
    /// reference. Two users whose photo bytes sit in different arrays are therefore unequal, and
    /// with-expressions copy those references.
    /// </summary>
    public record User
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public OAuthData OAuth { get; set; }
        public long AbpUserId { get; set; }
        public int? Id { get; set; }
        public int PersonId { get; set; }
        public PersonType PersonType { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public byte[] Image { get; set; }
        public DateTime? StudyDateFrom { get; set; }
        public DateTime? StudyDateTo { get; set; }
        public int UnreadAnnouncementCount { get; set; }
        public int UnfinishedPollCount { get; set; }
        public bool HasMultipleCourses { get; set; }
    }
}
