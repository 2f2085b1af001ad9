namespace Regelneef
{
    /// <summary>
    /// Font Awesome glyphs, drawn with AppClass.Instance.FontAwesomeSolid or FontAwesomeLight.
    /// </summary>
    public static class FontAwesomeIcons
    {
        public const string CHECK = "\uf00c";
        public const string CIRCLE = "\uf111";
        public const string PAPERCLIP = "\uf0c6";
        public const string EYE = "\uf06e";
        public const string EYE_SLASH = "\uf070";
    }
}
