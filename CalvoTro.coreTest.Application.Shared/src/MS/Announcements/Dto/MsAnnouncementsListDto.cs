/*
 * Announcement list for binding. Replacing AnnouncementsItems raises PropertyChanged, while the
 * ObservableCollection itself reports items being added or removed. Changing a single item's
 * fields raises neither.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace CalvoTro.coreTest.MS.Announcements.Dto
{
    public class MsAnnouncementsListDto : TaldanoItemDto, INotifyPropertyChanged
    {
        private ObservableCollection<MsAnnouncementDto> announcementsItems;

        public MsAnnouncementsListDto()
        {
            // Assigns through the property setter, so RaisePropertyChanged runs during
            // construction. No one can have subscribed yet, and the null-conditional Invoke makes
            // that call a no-op.
            AnnouncementsItems = new ObservableCollection<MsAnnouncementDto>();
        }

        public ObservableCollection<MsAnnouncementDto> AnnouncementsItems
        {
            get
            {
                return announcementsItems;
            }
            set
            {
                announcementsItems = value;
                RaisePropertyChanged(nameof(AnnouncementsItems));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
