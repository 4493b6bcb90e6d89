#if ANDROID
using Android.App;
using Android.Content;
using Android.Hardware.Biometrics;
using Android.OS;
using Android.Provider;
using Android.Views;
using AndroidX.AppCompat.App;
using Java.Lang;
#endif

namespace MobilnyStudent.Mobile.Services.Security;

public partial class AppLockService : IAppLockService
{
	public const int ConfirmRequestId = 1;

#if ANDROID
	private static Context Context => global::Android.App.Application.Context;
	private static KeyguardManager KeyguardManager => (KeyguardManager)Context.GetSystemService(Context.KeyguardService)!;
	private class BiometricAuthenticationCallback : BiometricPrompt.AuthenticationCallback
	{
		public Action? OnSuccess { get; set; }
		public Action? OnFailure { get; set; }
		public Action? OnError { get; set; }

		public override void OnAuthenticationSucceeded(BiometricPrompt.AuthenticationResult? result)
		{
			base.OnAuthenticationSucceeded(result);
			OnSuccess?.Invoke();
		}

		public override void OnAuthenticationFailed()
		{
			base.OnAuthenticationFailed();
			OnFailure?.Invoke();
		}

		public override void OnAuthenticationError(BiometricErrorCode errorCode, ICharSequence? errString)
		{
			base.OnAuthenticationError(errorCode, errString);
			OnError?.Invoke();
		}
	}
#endif

    public bool IsVisible { get; set; }

	public bool IsSupported =>
#if ANDROID
		KeyguardManager.IsKeyguardSecure;
#else
		false;
#endif

    public bool IsDeviceSecured =>
#if ANDROID
		KeyguardManager.IsKeyguardSecure;
#else
		false;
#endif

    public bool IsLocked { get; private set; }

	public event EventHandler? Locked;
	public event EventHandler? Unlocked;

	public void Lock()
	{
		if (!IsSupported) {
			return;
		}

		IsLocked = true;
		Locked?.Invoke(this, EventArgs.Empty);

		ShowAuthenticationScreen();
	}

	public void Unlock()
	{
		if (!IsSupported || !IsLocked) {
			return;
		}

		IsLocked = false;
		Unlocked?.Invoke(this, EventArgs.Empty);
	}

#if ANDROID
	/// <summary>
	/// Asks for the device's own credential (PIN, pattern, password or biometrics); success
	/// unlocks.
	/// </summary>
	private void ShowAuthenticationScreen()
	{
		var activity = Platform.CurrentActivity!;
		var prompt = new BiometricPrompt.Builder(activity)
			.SetTitle(Resources.Localization.AppResources.LockScreen_ApplicationLocked)
			.SetAllowedAuthenticators((int)(BiometricManagerAuthenticators.BiometricWeak | BiometricManagerAuthenticators.DeviceCredential))
			.Build();
		prompt.Authenticate(new CancellationSignal(), activity.MainExecutor!, new BiometricAuthenticationCallback { OnSuccess = Unlock });
	}
#else
	/// <summary>
	/// Never reached: IsSupported is false here, so Lock returns first.
	/// </summary>
	private void ShowAuthenticationScreen()
	{
	}
#endif
}
