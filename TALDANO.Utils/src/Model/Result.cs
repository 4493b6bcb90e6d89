namespace TALDANO.Utils.Model
{
    /// <summary>
    /// Zwracany wynik z callbacków wywołań. Używany jeżeli rezultat ma być typizowany
    /// </summary>
    public class Result<T> : Result
    {
        /// <summary>
        /// Zwracane dane
        /// </summary>
        public T Data { get; private set; }

        /// <summary>
        /// Czy podano Data? Sprawdzane pod null
        /// </summary>
        public bool IsData
        {
            // Value-type T never holds null, so IsData is then always true, even for 0 or false.
            get
            {
                return Data != null;
            }
        }

        /// <summary>
        /// Konstruktor rezultatu callbacka z danymi
        /// </summary>
        /// <param name="data">Dane</param>
        /// <param name="message">Wiadomość błędu lub sukcesu do wyświetlenia</param>
        /// <param name="isError">Czy jest to wiadomość błędu</param>
        public Result(T data, string message = null, bool isError = false) : this(message, isError)
        {
            Data = data;
        }

        /// <summary>
        /// Konstruktor rezultatu callbacka bez danych
        /// </summary>
        /// <param name="message">Wiadomość błędu lub sukcesu do wyświetlenia</param>
        /// <param name="isError">Czy jest to wiadomość błędu</param>
        public Result(string message, bool isError) : base(message, isError)
        {
        }

        /// <summary>
        /// Zwraca szybki wynik tworzenia result jako sukces
        /// </summary>
        /// <param name="data">Dane</param>
        /// <returns>Data</returns>
        public static Result Success<T>(T data)
        {
            // Typed as the base Result. A caller needs a cast to Result<T> to reach Data.
            return new Result<T>(data, null, false);
        }

        /// <summary>
        /// Zwraca szybki wynik tworzenia result jako błąd
        /// </summary>
        /// <param name="message">Wiadomość błędu lub sukcesu do wyświetlenia</param>
        /// <returns>Data</returns>
        public static Result Fail<T>(string message)
        {
            // Data stays default(T), so IsData is false for reference and nullable T.
            return new Result<T>(message, true);
        }
    }
}
