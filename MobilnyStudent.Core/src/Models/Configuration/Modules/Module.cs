/*
 * Abstract base that gives every configuration module one IsVisible flag, false by default.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules;

public abstract class Module
{
    public bool IsVisible { get; set; }
}
