namespace GARROLIO
{
    public static class globalVariable
    {
        /// <summary>The six rights a user can hold on a screen.</summary>
        public enum role { view, add, edit, delete, print, approve }
    }
}
