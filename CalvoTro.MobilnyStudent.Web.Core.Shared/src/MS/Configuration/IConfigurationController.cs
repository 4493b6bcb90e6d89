/*
 * Contract that asynchronously returns the MobilnyStudent configuration for a given request.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Login.Dto;
using System.Threading.Tasks;

namespace CalvoTro.MobilnyStudent.Web.Core.Shared.MS.Configuration
{
    public interface IConfigurationController
    {
        Task<MsConfigurationDto> GetMsConf(RequestDto request);
    }
}
