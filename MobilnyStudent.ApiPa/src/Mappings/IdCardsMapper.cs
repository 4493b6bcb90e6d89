/*
 * Builds the student's card wrapper from a record that may hold a physical card, an mLegitymacja,
 * both or neither. The mLegitymacja's order flag also depends on the physical card's state. Its
 * seven source statuses collapse into three app statuses through the switch.
 */
using System;
using CalvoTro.coreTest.MS.IdCard.Dto;
using Common.Enums;
using TALDANO.Utils.Encryptions;
using MobilnyStudent.Core.Models.Students.IdCards;

namespace MobilnyStudent.ApiPa.Mappings
{
    public static class IdCardsMapper
    {
        /// <summary>
        /// Each card is set only when its source part is present, so either can stay unset.
        /// </summary>
        public static CardsWrapper MapFrom(MsIdCardDto dto)
        {
            // The wrapper is created first, so a record with neither part still returns an empty
            // wrapper rather than null.
            var cards = new CardsWrapper();
            if (dto.IdCard is not null)
            {
                cards.PhysicalCard = new PhysicalCard {
                    Id = dto.IdCard.Id,
                    Number = dto.IdCard.Number,
                    Active = dto.IdCard.Active
                };
            }
            // CanOrder needs both an active physical card and the source flag. If IdCard is null,
            // ?. yields null, which is not == true, so CanOrder is false whatever the source says.
            // An inactive card also gives false.
            if (dto.MLegitymacja is not null)
            {
                // The activation code is decrypted here, so the model holds it in readable form.
                cards.Mlegitymacja = new MLegitymacja {
                    Id = dto.MLegitymacja.Id,
                    ActivationCode = TaldanoAESCryptoUtils.AES128DecryptPassword(dto.MLegitymacja.ActivationCode),
                    CanOrder = dto.IdCard?.Active == true && dto.MLegitymacja.CanOrder,
                    QrCode = dto.MLegitymacja.QrCode,
                    Status = MapFrom(dto.MLegitymacja.Status),
                };
            }

            return cards;
        }

        /// <summary>
        /// Any status without a case throws InvalidCastException.
        /// </summary>
        public static MlegitymacjaStatus MapFrom(MLegStatusUzytk status)
        {
            // Source statuses collapse into three stages: New, MLegConfirmed and ConfirmedByUser
            // are all InProgress. Ready and Active both report Ready, and Revoked shows as
            // Invalidated.
            return status switch {
                MLegStatusUzytk.New             => MlegitymacjaStatus.InProgress,
                MLegStatusUzytk.MLegConfirmed   => MlegitymacjaStatus.InProgress,
                MLegStatusUzytk.ConfirmedByUser => MlegitymacjaStatus.InProgress,
                MLegStatusUzytk.Ready           => MlegitymacjaStatus.Ready,
                MLegStatusUzytk.Active          => MlegitymacjaStatus.Ready,
                MLegStatusUzytk.Invalidated     => MlegitymacjaStatus.Invalidated,
                MLegStatusUzytk.Revoked         => MlegitymacjaStatus.Invalidated,
                _ => throw new InvalidCastException(),
            };
        }
    }
}
