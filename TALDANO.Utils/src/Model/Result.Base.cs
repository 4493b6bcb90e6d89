namespace TALDANO.Utils.Model
{
    /// <summary>
    /// Zwracany wynik z callbacków wywołań
    /// </summary>
    public class Result
    {
        /// <summary>
        /// Wiadomość błędu lub sukcesu do wyświetlenia
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Czy jest to wiadomość błędu
        /// </summary>
        public bool IsError { get; private set; }

        /// <summary>
        /// Czy podano wiadomość?
        /// </summary>
        public bool IsMessage => !string.IsNullOrEmpty(Message);

        /// <summary>
        /// Konstruktor rezultatu callbacka bez danych
        /// </summary>
        /// <param name="message">Wiadomość błędu lub sukcesu do wyświetlenia</param>
        /// <param name="isError">Czy jest to wiadomość błędu</param>
        public Result(string message, bool isError)
        {
            Message = message;
            IsError = isError;
        }
    }
}
