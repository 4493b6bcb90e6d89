/*
 * Declares route navigation, optionally with name/value parameter pairs, plus going back and
 * reading the current location as a Uri.
 */
using System;
using System.Threading.Tasks;

namespace MobilnyStudent.Mobile.Services.Navigation;

public interface INavigationService
{
    Uri Location { get; }

    Task GoToAsync(string route);

    Task GoToAsync(string route, params (string name, object value)[] parameters);

    Task GoBackAsync();
}
