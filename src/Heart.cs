/*
 * Toggles a flag on each Beat call; IsUp reports its current value.
 */
namespace PMS105Client
{
    public class Heart
    {
        bool state;

        public void Beat()
        {
            state = !state;
        }

        public bool IsUp
            => state;
    }
}
