/*
 * A plain record of an id, a display name and a URL string.
 */
namespace MobilnyStudent.Core.Models.Help
{
    public class VideoItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
    }
}
