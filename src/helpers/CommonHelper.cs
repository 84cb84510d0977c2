namespace draranor.helpers {
    /// <summary>
    /// Holds shared delegate types only.
    /// </summary>
    public class CommonHelper {
        /// <summary>
        /// handler of the events which pass one item
        /// </summary>
        public delegate void Handler<T>(T item);
    }
}
