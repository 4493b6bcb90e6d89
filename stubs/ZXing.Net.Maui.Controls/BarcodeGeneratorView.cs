// Replaces ZXing.Net.Maui's BarcodeGeneratorView: it holds the value and the format of the barcode that a platform would draw.
namespace ZXing.Net.Maui
{
    public enum BarcodeFormat
    {
        QrCode,
    }
}

namespace ZXing.Net.Maui.Controls
{
    public class BarcodeGeneratorView : View
    {
        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(string), typeof(BarcodeGeneratorView));

        public static readonly BindableProperty FormatProperty =
            BindableProperty.Create(nameof(Format), typeof(BarcodeFormat), typeof(BarcodeGeneratorView), BarcodeFormat.QrCode);

        public string? Value { get => (string?)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }

        public BarcodeFormat Format { get => (BarcodeFormat)GetValue(FormatProperty); set => SetValue(FormatProperty, value); }
    }
}
