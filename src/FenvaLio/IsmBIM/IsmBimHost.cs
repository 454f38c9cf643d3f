namespace FenvaLio.IsmBIM
{
    /// <summary>
    /// This is the IsmBim host
    /// </summary>
    public class IsmBimHost
    {
        /// <summary>
        /// Constructs an IsmBim host
        /// </summary>
        public IsmBimHost()
        {
        }
    }
}
