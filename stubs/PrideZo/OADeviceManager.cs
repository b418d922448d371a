// Stand-in for the recorders' device library, which is a host for real devices and can't be had
// here. It implements the interop declarations of 001_PrideZo on a virtual device read from a
// settings file of its own plain format: one "key=value" line a value, "#" starts a comment.
//   DeviceName, DeviceType              the model name and the oaDeviceType
//   Capabilities.<member>               what IOADvrCapabilities2 gives
//   <member>, <member>[index]           the settings; a struct's fields follow as ".field", an
//                                       array's elements as "[i]" after its ".Length"
// ExportSeparatedFiles writes the whole device in the same format, so an exported file imports again.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace PrideZo
{
    [ComVisible(true)]
    [ProgId("PrideZo.OADeviceManager")]
    public class OADeviceManager : IOADeviceManager
    {
        public OADevice GetVirtualDeviceByImportSettings(string bstrImportSettingsFileName)
        {
            try
            {
                return new VirtualDevice(SettingsStore.Load(bstrImportSettingsFileName));
            }
            catch (Exception e)
            {
                throw new COMException("Can't read " + bstrImportSettingsFileName + ": " + e.Message, SettingsStore.E_FAIL);
            }
        }
    }

    [ComVisible(true)]
    public class VirtualDevice : OADevice, IOADvrDevice
    {
        private const int E_NOINTERFACE = unchecked((int)0x80004002);

        private readonly SettingsStore store;
        private readonly DvrSettings settings;
        private readonly DvrCapabilities capabilities;

        internal VirtualDevice(SettingsStore store)
        {
            this.store = store;
            settings = new DvrSettings(store);
            capabilities = new DvrCapabilities(store);
        }

        public string DeviceName
        {
            get { return store.Get<string>("DeviceName"); }
        }

        public oaDeviceType DeviceType
        {
            get { return store.Get<oaDeviceType>("DeviceType"); }
        }

        public void QueryDvrFunctionInterface(ref Guid riid, out IntPtr ppObject)
        {
            if (riid == typeof(IOADvrSettings3).GUID)
            {
                ppObject = Marshal.GetIUnknownForObject(settings);
            }
            else if (riid == typeof(IOADvrCapabilities2).GUID)
            {
                ppObject = Marshal.GetIUnknownForObject(capabilities);
            }
            else
            {
                throw new COMException("No such interface", E_NOINTERFACE);
            }
        }
    }

    [ComVisible(true)]
    public class DvrCapabilities : IOADvrCapabilities2
    {
        private readonly SettingsStore store;

        internal DvrCapabilities(SettingsStore store)
        {
            this.store = store;
        }

        public oaEncryptionLevels Advanced_Security_FolderEncryption_Supported
        {
            get { return store.Get<oaEncryptionLevels>("Capabilities.Advanced_Security_FolderEncryption_Supported"); }
        }

        public ushort Advanced_AuthorList_MaxCount
        {
            get { return store.Get<ushort>("Capabilities.Advanced_AuthorList_MaxCount"); }
        }
    }

    /// <summary>
    /// Every value of a device as flat "key=value" pairs.
    /// </summary>
    internal class SettingsStore
    {
        internal const int E_FAIL = unchecked((int)0x80004005);

        private readonly SortedDictionary<string, string> values = new SortedDictionary<string, string>(StringComparer.Ordinal);

        internal static SettingsStore Load(string file)
        {
            SettingsStore store = new SettingsStore();
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                int equals = line.IndexOf('=');
                if (equals <= 0)
                {
                    throw new FormatException("not a key=value line: " + line);
                }
                store.values[line.Substring(0, equals)] = line.Substring(equals + 1);
            }
            if (!store.values.ContainsKey("DeviceName"))
            {
                throw new FormatException("no DeviceName");
            }
            return store;
        }

        internal void Save(string file)
        {
            File.WriteAllLines(file, values.Select(pair => pair.Key + "=" + pair.Value));
        }

        internal IEnumerable<string> Keys
        {
            get { return values.Keys.ToList(); }
        }

        internal T Get<T>(string key)
        {
            return (T)Read(key, typeof(T));
        }

        internal void Set<T>(string key, T value)
        {
            foreach (string old in values.Keys.Where(k => k == key || k.StartsWith(key + ".") || k.StartsWith(key + "[")).ToList())
            {
                values.Remove(old);
            }
            Write(key, value);
        }

        private object Read(string key, Type type)
        {
            string text;
            if (type.IsArray)
            {
                if (!values.TryGetValue(key + ".Length", out text))
                {
                    return null;
                }
                Array array = Array.CreateInstance(type.GetElementType(), int.Parse(text));
                for (int i = 0; i < array.Length; i++)
                {
                    array.SetValue(Read(key + "[" + i + "]", type.GetElementType()), i);
                }
                return array;
            }
            if (type.IsValueType && !type.IsPrimitive && !type.IsEnum)
            {
                object structure = Activator.CreateInstance(type);
                foreach (var field in type.GetFields())
                {
                    field.SetValue(structure, Read(key + "." + field.Name, field.FieldType));
                }
                return structure;
            }
            if (!values.TryGetValue(key, out text))
            {
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, text);
            }
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private void Write(string key, object value)
        {
            if (value == null)
            {
                return;
            }
            Type type = value.GetType();
            if (type.IsArray)
            {
                Array array = (Array)value;
                values[key + ".Length"] = array.Length.ToString(CultureInfo.InvariantCulture);
                for (int i = 0; i < array.Length; i++)
                {
                    Write(key + "[" + i + "]", array.GetValue(i));
                }
            }
            else if (type.IsValueType && !type.IsPrimitive && !type.IsEnum)
            {
                foreach (var field in type.GetFields())
                {
                    Write(key + "." + field.Name, field.GetValue(value));
                }
            }
            else
            {
                values[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
