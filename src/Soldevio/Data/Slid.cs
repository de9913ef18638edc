namespace Soldevio.Data
{
    /// <summary>
    /// Translator languages; LocalizedStrings holds the name of each under "Lang_&lt;number&gt;".
    /// </summary>
    public enum Slid
    {
        Russian = 1,
        English = 2,
        German = 3,
        French = 4,
        Spanish = 5
    }

    /// <summary>
    /// A direction id holds the source language in its high 16 bits and the target in its low 16 bits.
    /// </summary>
    public static class DirectionId
    {
        public static int GetSource(this int dirId)
        {
            return (dirId >> 16) & 0xFFFF;
        }

        public static int GetTarget(this int dirId)
        {
            return dirId & 0xFFFF;
        }
    }
}
