/*
 * Declares an internal class with no fields and an empty constructor.
 */
namespace jalbeNex.Util
{
    class Conversion
    {
        /// <summary>
        /// Construction has no side effects and sets no state.
        /// </summary>
        public Conversion()
        {

        }
    }
}
