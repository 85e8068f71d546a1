namespace zwave_500
{
    /// <summary>
    /// Holds the one FormMain that Program runs, so that SetConfigActions' handlers work on the
    /// window the user sees.
    /// </summary>
    public class FormMainManager
    {
        public static readonly FormMainManager Instance = new FormMainManager();

        public FormMain FormMain { get; set; }
    }
}
