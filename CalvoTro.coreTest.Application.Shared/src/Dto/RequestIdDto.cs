using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.Dto
{
    public class RequestIdDto : RequestDto //zawarte nas jest np. TwoLetterISOLanguageName, ClientVersion
    {
        /// <summary>
        /// Id zalogowanego użytkownika
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Sent together with Id. Both are left at their defaults unless the caller sets them.
        /// </summary>
        public MsPersonType PersonType { get; set; }
        public int IdLoggedPersonType { get; set; }
    }
}
