namespace SyvaRa
{
    /// <summary>
    /// Result of <see cref="IlfPlugin.OnInlineFormOk"/>
    /// </summary>
    public class InlineFormResult
    {
        /// <summary>
        /// Generated KRL code
        /// </summary>
        public string GeneratedKrlCode { get; set; }
        /// <summary>
        /// Type of result. If <see cref="InlineFormResultType.Cancel"/> no code was generated, if <see cref="InlineFormResultType.Ok"/> code was generated.
        /// </summary>
        public InlineFormResultType Result { get; set; }
    }
}
