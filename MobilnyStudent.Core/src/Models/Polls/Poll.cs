/*
 * Summarises one poll for listings and works out whether its view limit is reached.
 */
using System;

namespace MobilnyStudent.Core.Models.Polls
{
    public class Poll
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Views { get; set; }
        public int MaxViews { get; set; }
        public bool Mandatory { get; set; }
        public DateTime ExpirationDate { get; set; }
        public bool Editable { get; set; }
        public bool CanChooseLecturers { get; set; }
        /// <summary>
        /// Only mandatory polls can reach the limit. Views 3 with MaxViews 3 gives true, while a
        /// non-mandatory poll gives false at any count.
        /// </summary>
        public bool ViewLimitReached => Mandatory ? Views >= MaxViews : false;
    }
}
