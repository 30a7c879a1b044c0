namespace RowEditingTemplate
{
    public static class AuthConfig
    {
        public static void RegisterOpenAuth()
        {
            // No page of this site signs anybody in, so no external sign-in client is registered.
        }
    }
}
