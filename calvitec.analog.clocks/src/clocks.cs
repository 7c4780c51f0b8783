/*
 * Declares a public clocks class whose only member is an empty constructor.
 */
namespace calvitec.analog.clocks
{
    using System.Drawing.Drawing2D;

    public class clocks
    {
        public clocks()
        {

        }
    }
}
