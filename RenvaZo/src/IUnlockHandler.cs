/*
 * Callback that reports whether an unlock attempt succeeded.
 */
namespace RenvaZo
{
    public interface IUnlockHandler
    {
        void Unlocked(bool success);
    }
}
