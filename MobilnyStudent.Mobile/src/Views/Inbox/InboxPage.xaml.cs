using MobilnyStudent.Mobile.ViewModels.Inbox;

namespace MobilnyStudent.Mobile.Views.Inbox {
    public partial class InboxPage : ContentPageBase {
        
        public InboxPage(InboxPageModel pageModel) : 
                base(pageModel) {
            this.InitializeComponent();
        }
    }
}
