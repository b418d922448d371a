using Minoza.Audio.Resource.GUIResource.Properties;
using System;
using System.Drawing;
using System.Runtime.InteropServices;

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

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr handle);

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
                // does not take ownership of it, so the returned Icon is a copy that owns its
                // handle and the one from GetHicon is destroyed. Mono has no DestroyIcon.
                IntPtr handle = ((Bitmap)obj).GetHicon();
                Icon icon = (Icon)Icon.FromHandle(handle).Clone();
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    DestroyIcon(handle);
                }
                return icon;
            }
            else
            {
                return null;
            }
        }
    }
}
