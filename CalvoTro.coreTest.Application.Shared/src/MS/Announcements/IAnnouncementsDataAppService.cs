/*
 * Transient ABP application service contract for announcements. It fetches the list, one
 * announcement, or one attachment's bytes, each keyed by a RequestIdDto. It also updates the read
 * state through MsAnnouncementReadedUpdateInputDto.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.MS.Announcements.Dto;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Announcements
{
    public interface IAnnouncementsDataAppService : IApplicationService, ITransientDependency
    {
        Task<MsAnnouncementDto> GetAnnouncement(RequestIdDto request);
        Task<MsAnnouncementAttachmentDto> GetAttachmentBytes(RequestIdDto request);
        Task<MsAnnouncementsListDto> GetAnnouncementsList(RequestIdDto request);
        Task UpdateAnnouncementReaded(MsAnnouncementReadedUpdateInputDto input);
    }
}
