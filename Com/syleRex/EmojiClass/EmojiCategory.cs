/*
 * Declares the fixed set of categories for grouping emoji.
 */
namespace Com.syleRex.EmojiClass
{
    public enum EmojiCategory
    {
        /// <summary>
        /// Being first, Symbols is zero and the enum's default value.
        /// </summary>
        Symbols,
        Nature,
        Foods,
        People,
        Places,
        Activity,
        Celebration,
        Other
    }
}
