/*
 * Carries the state of an MLegitymacja record: its status, optional QR and activation codes, and
 * flags derived from the status.
 */
using CalvoTro.coreTest.Dto;
using Common.Enums;
using Newtonsoft.Json;

namespace CalvoTro.coreTest.MS.IdCard.Dto
{
    public class MsMLegitymacjaDto : TaldanoBaseDto
    {
        public MsMLegitymacjaDto()
        {
        }

        public MsMLegitymacjaDto(int id, MLegStatusUzytk status)
        {
            Id = id;
            Status = status;
        }

        /// <summary>
        /// Chains to the two-argument constructor first, so Id and Status are set before the two
        /// codes.
        /// </summary>
        public MsMLegitymacjaDto(int id, MLegStatusUzytk status, string qrCode, string activationCode)
            : this(id, status)
        {
            QrCode = qrCode;
            ActivationCode = activationCode;
        }

        public MLegStatusUzytk Status { get; set; }
        public string QrCode { get; set; }
        public string ActivationCode { get; set; }
        public bool CanOrder { get; set; }
        /// <summary>
        /// Ready and Invalidated are get-only and computed from Status. They are serialized to JSON
        /// but cannot be assigned; changing Status is the only way to change them.
        /// </summary>
        public bool Ready
        {
            get
            {
                return Status == MLegStatusUzytk.Ready;
            }
        }
        public bool Invalidated
        {
            get
            {
                return Status == MLegStatusUzytk.Invalidated;
            }
        }

        /// <summary>
        /// JsonIgnore on both text properties keeps them out of JSON, so they must be filled on the
        /// side that displays them.
        /// </summary>
        [JsonIgnore]
        public string StatusString { get; set;  }
        [JsonIgnore]
        public string StatusDescription { get; set; }
    }
}
