/*
 * Converts finance records into the app's finance models. The account summary carries its overdue
 * arrears as Payments, and each Charge gets its state from the enum switch. Every amount is stored
 * twice: as the raw string and as the AmountStringToMoney result.
 */
using System;
using System.Linq;
using CalvoTro.coreTest.MS.Finances;
using CalvoTro.coreTest.MS.Finances.Dto;
using MobilnyStudent.Core.Models.Students.Finances;

namespace MobilnyStudent.ApiPa.Mappings
{
    /// <summary>
    /// Finances mappers: amounts are kept both as source strings and as parsed values.
    /// </summary>
    public static class FinancesMapper {
        /// <summary>
        /// Everything is read through dto.ArrearsState, so a null ArrearsState or Summary throws;
        /// the account number is trimmed before storing.
        /// </summary>
        public static FinancesState MapFrom(MsFinancesDto dto)
        {
            // OverduePayments is a lazy Select, so each arrear is mapped by MapFrom(MsArrearDto)
            // only when the sequence is enumerated, and again on every enumeration.
            return new FinancesState {
				AccountNumber = dto.ArrearsState.AccountNumber.Trim(),
				BalanceString = dto.ArrearsState.Summary.Amount,
				Balance = AmountStringToMoney.MapFrom(dto.ArrearsState.Summary.Amount),
                OverduePayments = dto.ArrearsState.Arrears.Select(MapFrom),
            };
        }
        public static Charge MapFrom(MsChargeDto dto)
        {
            // State goes through the switch below, so an unlisted Type throws during this call;
            // Discount, Interest and Amortization become DiscountAmount, InterestAmount and
            // RemissionAmount.
            return new Charge {
				Id		= dto.Id,
				Name   	= dto.Name,
				AmountString = dto.Amount,
				Amount = AmountStringToMoney.MapFrom(dto.Amount),
				Balance  = dto.CurrentState,
				CurrencyCode = dto.CurrencyCode,
				Deadline = dto.PaymentTerm,
				ExpiredAmount = dto.Expired,
				State    = MapFrom(dto.Type),
				DiscountAmount = dto.Discount,
				InterestAmount = dto.Interest,
				RemissionAmount = dto.Amortization,
				StateString = dto.Status,
				CanPayOnline = dto.PayOnlineAvailable,
				PaymentDate = dto.DateOfPayment,
			};
        }
        /// <summary>
        /// Enum translation; any value not listed throws InvalidCastException, so a new source
        /// state needs a case here.
        /// </summary>
        public static ChargeState MapFrom(CalvoTro.coreTest.MS.Const.ChargeState dto)
        {
            // Two names differ: Overpaid becomes Excess and ToPaid becomes Surcharge.
            return dto switch {
                CalvoTro.coreTest.MS.Const.ChargeState.Unpaid   => ChargeState.Unpaid,
                CalvoTro.coreTest.MS.Const.ChargeState.Paid     => ChargeState.Paid,
                CalvoTro.coreTest.MS.Const.ChargeState.Overpaid => ChargeState.Excess,
                CalvoTro.coreTest.MS.Const.ChargeState.ToPaid   => ChargeState.Surcharge,
				_ => throw new InvalidCastException(),
            };
        }
        public static Payment MapFrom(MsArrearDto dto)
        {
            return new Payment {
				Id = dto.Id,
				AmountString = dto.Amount,
				Amount = AmountStringToMoney.MapFrom(dto.Amount),
			};
        }
    }
}
