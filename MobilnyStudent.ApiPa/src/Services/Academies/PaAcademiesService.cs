/*
 * Implements the academies service by wrapping each call in a MediatR request and sending it
 * through the injected mediator. The work is done by whichever handlers are registered for
 * GetAcademies, GetAcademyById and GetAcademyConfiguration. The service keeps no state besides the
 * mediator, and it passes each cancellation token straight through. AcademyList holds a fixed
 * table of academies, each with an id, display name, base address and logo file name.
 */
using MediatR;
using MobilnyStudent.Core.Models.Academies;
using MobilnyStudent.Core.Models.Configuration;
using MobilnyStudent.Core.Services.Academies;

namespace MobilnyStudent.ApiPa.Services.Academies;

public class PaAcademiesService : IAcademiesService
{
    /// <summary>
    /// Assigned once in the constructor and never replaced, so every call goes through the same
    /// mediator instance.
    /// </summary>
    private readonly IMediator _mediator;
    
    public PaAcademiesService(IMediator mediator)
    {
        _mediator = mediator;
    }
    
    /// <summary>
    /// Returns the mediator's task without awaiting it, so the handler's result or exception
    /// reaches the caller as the handler produced it.
    /// </summary>
    public Task<ICollection<Academy>> GetAcademiesAsync(CancellationToken cancellationToken = default)
    {
        return _mediator.Send(new GetAcademies.Request(), cancellationToken);
    }
    
    public Task<Academy> GetAcademyByIdAsync(int id, CancellationToken cancellationToken = default)
    {
        return _mediator.Send(new GetAcademyById.Request(id), cancellationToken);
    }
    
    /// <summary>
    /// Takes the whole Academy rather than its id, so the handler gets the academy's data without
    /// looking it up again.
    /// </summary>
    public Task<AppConfiguration> GetAcademyConfigurationAsync(Academy academy, CancellationToken cancellationToken = default)
    {
        return _mediator.Send(new GetAcademyConfiguration.Request(academy), cancellationToken);
    }
}

public static class AcademyList
{
    /// <summary>
    /// This is an expression-bodied property, so each read builds a new list of all 24 entries. A
    /// caller can therefore add to or remove from the returned collection without changing what
    /// later reads return. Ids run from 1 to 23 and then jump to 99 for the demo entry, so an id is
    /// not a position in the list.
    /// </summary>
    public static ICollection<Academy> Academies => new List<Academy>
    {
        new(1, "Example Academy 01", new ("https://academy01.example:22742/"), "logo_academy01.png"),
        new(2, "Example Academy 02", new ("https://academy02.example:22744/"), "logo_academy02.jpg"),
        new(3, "Example Academy 03", new ("https://academy03.example:20830/"), "logo_academy03.jpg"),
        new(4, "Example Academy 04", new ("https://academy04.example:444/"), "logo_academy04.jpg"),
        new(5, "Example Academy 05", new ("http://academy05.example:88/"), "logo_academy05.jpg"),
        new(6, "Example Academy 06", new ("http://203.0.113.6:22742/"), "logo_academy06.jpg"),
        new(7, "Example Academy 07", new ("http://203.0.113.7:22742/"), "logo_academy07.jpg"),
        new(8, "Example Academy 08", new ("http://academy08.example:22742/"), "logo_academy08.jpg"),
        new(9, "Example Academy 09", new ("http://10.5.0.21:22742/"), "logo_academy09.jpg"),
        new(10, "Example Academy 10", new ("https://academy10.example:22742/"), "logo_academy10.jpg"),
        new(11, "Example Academy 11", new ("https://academy11.example:22742/"), "logo_academy11.jpg"),
        new(12, "Example Academy 12", new ("https://academy12.example/"), "logo_academy12.jpg"),
        new(13, "Example Academy 13", new ("https://academy13.example:22743/"), "logo_academy13.png"),
        new(14, "Example Academy 14", new ("https://academy14.example:82/"), "logo_academy14.jpg"),
        new(15, "Example Academy 15", new ("https://academy15.example/"), "logo_academy15.png"),
        new(16, "Example Academy 16", new ("http://academy16.example:22742/"), "logo_academy16.png"),
        new(17, "Example Academy 17", new ("https://academy17.example:22742/"), "logo_academy17.png"),
        new(18, "Example Academy 18", new ("https://academy18.example:22742/"), "logo_academy18.png"),
        new(19, "Example Academy 19", new ("http://203.0.113.19:22742/"), "logo_academy19.png"),
        new(20, "Example Academy 20", new ("http://203.0.113.20:22742/"), "logo_academy20.png"),
        new(21, "Example Academy 21", new ("http://academy21.example:22742/"), "logo_academy21.jpg"),
        new(22, "Example Academy 22", new ("http://academy22.example:22742"), "logo_academy22.png"),
        new(23, "Example Academy 23", new ("http://203.0.113.23:22742/"), "logo_academy23.jpg"),
        new(99, "Demo Vendor", new ("https://vendor-demo.example/"), "logo_vendor.png"),
    };
}
