/*
 * A single announcement: subject, text, date, read flag, direction, priority and a list of
 * attachments. It also offers a PropertyChanged event for binding.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace CalvoTro.coreTest.MS.Announcements.Dto
{
    public class MsAnnouncementDto : TaldanoItemDto, INotifyPropertyChanged
    {
        public MsAnnouncementDto()
        {
            // The list starts empty, so callers can add to it without a null check; the setter can
            // still replace it with null.
            Attachments = new List<MsAnnouncementAttachmentDto>();
        }

        public string Subject { get; set; }

        public string Text { get; set; }

        public bool Readed { get; set; }

        public DateTime Date { get; set; }

        /// <summary>
        /// This is a separate flag and is not computed from the number of items in Attachments.
        /// </summary>
        public bool IsAttachment { get; set; }
        
        public AnnouncementDirection Direction { get; set; }

        public AnnouncementPriority Priority { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the given name. None of the auto-properties here call it, so
        /// setting them notifies no listener.
        /// </summary>
        protected void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public List<MsAnnouncementAttachmentDto> Attachments { get; set; }
    }
}
