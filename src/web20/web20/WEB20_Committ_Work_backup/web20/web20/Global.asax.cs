namespace ASP
{
    /// <summary>
    /// GlobalParam Class: the application class of Global.asax
    /// </summary>
    public class GlobalParam : System.Web.HttpApplication
    {
    }
}
