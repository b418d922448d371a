using Minoza.Audio.Resource.GUIResource.Properties;
using System.Drawing;

namespace Minoza.Audio.Resource.GUIResource
{
    /// <summary>
    /// RESX Object Access Class
    /// </summary>
    public class Accessor
    {
        /// <summary>
        /// Constructor
        /// </summary>
        Accessor()
        {
        }

        /// <summary>
        /// Get String
        /// </summary>
        /// <param name="name">Resource Name</param>
        /// <returns>String</returns>
        public static string GetString(string name)
        {
            // Looks up the entry in Properties.Resources.Culture; when that is null the
            // ResourceManager falls back to the current thread's UI culture.
            object obj = Properties.Resources.ResourceManager.GetObject(name, Properties.Resources.Culture);
            if (obj == null)
            {
                return null;
            }
            // A name that exists but holds an image or other non-string resource yields null, the
            // same as a missing name, so callers cannot tell the two apart.
            if (obj is string == false)
            {
                return null;
            }

            return (string)obj;
        }

        /// <summary>
        /// Get String[Replace & Symbols]
        /// </summary>
        /// <param name="name">Resource Name</param>
        /// <returns>String</returns>
        public static string GetStringReplace(string name)
        {
            string result = Accessor.GetString(name);
            if (result == null)
            {
                return result;
            }
            // Strings without '&' are returned as they are; otherwise every '&' is removed, so
            // "&File" becomes "File" and "A && B" becomes "A  B".
            if (result.IndexOf('&') == -1)
            {
                return result;
            }
            return result.Replace("&", "");
        }

        /// <summary>
        /// Get Image Object
        /// </summary>
        /// <param name="name">Resource Name</param>
        /// <returns>Image Object</returns>
        public static Image GetImage(string name)
        {
            object obj = Properties.Resources.ResourceManager.GetObject(name, Properties.Resources.Culture);
            if (obj == null)
            {
                return null;
            }
            // Only Image resources are returned; a string or icon stored under the name gives
            // null.
            if (obj is Image == false)
            {
                return null;
            }

            return (Image)obj;
        }
        /// <summary>
        /// Get Icon Object
        /// </summary>
        /// <param name="name">Resource Name</param>
        /// <returns>Icon Object</returns>
        public static Icon GetIcon(string name)
        {
            object obj = Properties.Resources.ResourceManager.GetObject(name, Properties.Resources.Culture);
            if (obj == null)
            {
                return null;
            }

            // An Icon resource is returned directly, and a Bitmap is converted; any other type
            // gives null.
            if (obj is Icon)
            {
                return (Icon)obj;
            }
            else if (obj is Bitmap)
            {
                // GetHicon creates a new native icon handle on every call, and Icon.FromHandle
                // does not take ownership of it, so each call leaves one handle that Dispose on
                // the Icon does not free.
                return Icon.FromHandle(((Bitmap)obj).GetHicon());
            }
            else
            {
                return null;
            }
        }
    }
}
