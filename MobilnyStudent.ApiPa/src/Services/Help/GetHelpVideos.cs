/*
 * Serves a fixed list of tutorial videos through MediatR without any network call. The handler
 * holds nine name and address pairs, built once per handler instance, and hands back that same
 * collection on every request.
 */
using MediatR;
using MobilnyStudent.Core.Models.Help;

namespace MobilnyStudent.ApiPa.Services.Help;

public static class GetHelpVideos
{
    public record Request : IRequest<IEnumerable<VideoItem>>;

    public class RequestHandler : IRequestHandler<Request, IEnumerable<VideoItem>>
    {
        /// <summary>
        /// The collection is returned as is, so the order here is the order callers receive. Names
        /// are display text while addresses are already percent-encoded, so a new entry needs its
        /// address encoded the same way.
        /// </summary>
        private readonly IEnumerable<VideoItem> _data =
        [
            new VideoItem
            {
                Name = "Pobieranie aplikacji MS",
                Url = "https://www.media-vendor.example/Media/mstudent/pobieranie%20aplikacji%20MS.mp4"
            },
            new VideoItem
            {
                Name = "Logowanie do MS",
                Url = "https://www.media-vendor.example/Media/mstudent/Logowanie%20do%20MS.mp4"
            },
            new VideoItem
            {
                Name = "Dashboard i menu",
                Url = "https://www.media-vendor.example/Media/mstudent/dashboard%20i%20menu.mp4"
            },
            new VideoItem
            {
                Name = "Finanse",
                Url = "https://www.media-vendor.example/Media/mstudent/Finanse.mp4"
            },
            new VideoItem
            {
                Name = "Plan zajęć",
                Url = "https://www.media-vendor.example/Media/mstudent/Plan%20zaj%c4%99%c4%87.mp4"
            },
            new VideoItem
            {
                Name = "Profil użytkownika",
                Url = "https://www.media-vendor.example/Media/mstudent/Profil%20u%c5%bcytkownika.mp4"
            },
            new VideoItem
            {
                Name = "Przedmioty",
                Url = "https://www.media-vendor.example/Media/mstudent/przedmiot.mp4"
            },

            new VideoItem
            {
                Name = "Powiadomienia",
                Url = "https://www.media-vendor.example/Media/mstudent/Powiadomienia.mp4"
            },
            new VideoItem
            {
                Name = "WCAG",
                Url = "https://www.media-vendor.example/Media/mstudent/WCAG.mp4"
            }
        ];

        /// <summary>
        /// Task.FromResult wraps the stored collection in a completed task, so the call finishes
        /// synchronously and the cancellation token is never checked; callers get the field itself,
        /// not a copy.
        /// </summary>
        public Task<IEnumerable<VideoItem>> Handle(Request request, CancellationToken cancellationToken) =>
            Task.FromResult(_data);
    }
}
