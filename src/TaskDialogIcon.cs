namespace TaskDialogWrapper
{
    public enum TaskDialogIcon
    {
        /// <summary>
        /// Zero is what the overloads without an icon parameter pass.
        /// </summary>
        None = 0,
        Warning = unchecked((int)0xFFFF),
        Question = 0x0066,
        Error = unchecked((int)0xFFFE),
        Information = unchecked((int)0xFFFD),
        Shield = unchecked((int)0xFFFC),
    };
}
