namespace MobilnyStudent.Core.Models.Polls;

/// <summary>
/// The kind of form element a dependency acts on, one for each map in PollDependencies.
/// </summary>
public enum PollFormElement
{
    Set,
    Question,
    Field
}
