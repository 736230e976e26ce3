namespace Custom.FPManager.Multilang
{
    /// <summary>
    /// A control whose text BaseForm translates from the language file.
    /// </summary>
    public interface ITranslatable
    {
        /// <summary>
        /// BaseForm replaces the control's text only while this is true.
        /// </summary>
        bool Translatable { get; set; }
    }
}
