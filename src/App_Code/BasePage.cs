/*
 * Empty subclass of the ASP.NET Page class, adding no members of its own.
 */
using System.Web.UI;

namespace FT
{
    public class BasePage : Page
    {
    }
}
