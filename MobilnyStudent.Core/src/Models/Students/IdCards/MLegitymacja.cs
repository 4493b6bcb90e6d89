/*
 * Holds an MLegitymacja's status, its texts, its QR and activation codes, and whether one can be
 * ordered.
 */
namespace MobilnyStudent.Core.Models.Students.IdCards
{
    public class MLegitymacja
    {
        public int Id { get; set; }
        public MlegitymacjaStatus Status { get; set; }
        public string StatusString { get; set; }
        public string StatusDescription { get; set; }
        public string QrCode { get; set; }
        public string ActivationCode { get; set; }
        public bool CanOrder { get; set; }
        /// <summary>
        /// Ready and Invalidated are read from Status on each access rather than stored, so they
        /// follow any change to it.
        /// </summary>
        public bool Ready => Status == MlegitymacjaStatus.Ready;
        public bool Invalidated => Status == MlegitymacjaStatus.Invalidated;
    }
}
