namespace DOFWindows.Code
{
    public static class Operations
    {
        /// <summary>
        /// Asks the DofService web service about this version and returns its reply: "Success" when
        /// it is current.
        /// </summary>
        public static string CheckVersionNumber(string versionNumber)
        {
            using (DofService.DofService service = new DofService.DofService())
            {
                return service.CheckVersionNumber(versionNumber);
            }
        }
    }
}
