/*
 * Holds the generic one-argument void delegate that JobsManager's events use.
 */
namespace draranor.helpers
{
    public class CommonHelper
    {
        public delegate void Handler<T>(T item);
    }
}
