/*
 * Wraps a single host string.
 */
namespace Ixmezo.Clases
{
    public class Hosts
    {
        public string Host { get; set; }
    }
}
