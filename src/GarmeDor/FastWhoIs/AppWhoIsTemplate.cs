namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// Contact template of a whois server (AppWhoIsServer.ContactTemplate); it holds no fields yet.
    /// </summary>
    public class AppWhoIsTemplate
    {
    }
}
