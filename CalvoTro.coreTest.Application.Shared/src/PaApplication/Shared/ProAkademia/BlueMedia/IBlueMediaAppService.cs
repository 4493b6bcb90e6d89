/*
 * Transient ABP service contract for an online payment gateway. It starts a payment, queries a
 * payment's status, and handles the gateway callback. The callback takes the transactions as a raw
 * string and answers with a string.
 */
using Abp.Application.Services;
using Abp.Dependency;
using PaApplication.Shared.ProAkademia.BlueMedia.Dto;
using System.Threading.Tasks;

namespace PaApplication.Shared.ProAkademia.BlueMedia
{
    public interface IBlueMediaAppService : IApplicationService, ITransientDependency
    {
        Task<string> BlueMediaCallBack(string transactions);

        Task<PaymentAnswerDto> GetStartPaymentAsync(StartPaymentInputDto input);

        Task<PaymentStatusDto> GetPaymentStatusAsync(PaymentStatusInputDto input);
    }
}
