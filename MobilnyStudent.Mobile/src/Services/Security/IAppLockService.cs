/*
 * Declares an app lock with support and lock-state flags, Lock/Unlock methods and matching
 * Locked/Unlocked events.
 */
using System;

namespace MobilnyStudent.Mobile.Services.Security;

public interface IAppLockService
{
    bool IsSupported { get; }

    bool IsLocked { get; }

    event EventHandler Locked;
    event EventHandler Unlocked;

    void Lock();

    void Unlock();
}
