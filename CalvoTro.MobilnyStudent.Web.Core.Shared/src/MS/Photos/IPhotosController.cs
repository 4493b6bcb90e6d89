/*
 * Obsolete contract for asynchronously fetching a person's picture using a request that carries an
 * id.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Login.Dto;
using System.Threading.Tasks;

namespace CalvoTro.MobilnyStudent.Web.Core.Shared.MS.Photos
{
    [System.Obsolete]
    public interface IPhotosController
    {
        [System.Obsolete]
        Task<MsPictureDto> GetPersonPictureAsync(RequestIdDto request);
    }
}
