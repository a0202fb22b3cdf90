/*
 * Writes one object graph to a file with BinaryFormatter and reads it back, routing
 * PrinterSettings through a surrogate. Serialize writes to the path given to the constructor,
 * while the static Deserialize takes its own path, so a round trip needs the same path in both
 * places. Each call builds a new formatter from CreateFormatter, which registers the surrogate for
 * every streaming context.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Utils.Misc
{
    /// <summary>
    /// Enregistre un objet dans un fichier binaire et le relit
    /// </summary>
    [Serializable]
    public class Serializer
    {
        private string vFilePath;

        public Serializer(string _Path)
        {
            vFilePath = _Path;
        }

        public void Serialize(object _Object)
        {
            // FileMode.Create empties an existing file before writing, so the earlier content is
            // replaced.
            using (FileStream vStream = new FileStream(vFilePath, FileMode.Create, FileAccess.Write))
            {
                CreateFormatter().Serialize(vStream, _Object);
            }
        }

        /// <summary>
        /// Un fichier absent lève FileNotFoundException
        /// </summary>
        public static object Deserialize(string _Path)
        {
            using (FileStream vStream = new FileStream(_Path, FileMode.Open, FileAccess.Read))
            {
                return CreateFormatter().Deserialize(vStream);
            }
        }

        /// <summary>
        /// Sous Mono, PrinterSettings ne se sérialise pas (PrinterResolutionCollection): un substitut le transporte
        /// </summary>
        private static BinaryFormatter CreateFormatter()
        {
            StreamingContext vContext = new StreamingContext(StreamingContextStates.All);
            SurrogateSelector vSelector = new SurrogateSelector();
            vSelector.AddSurrogate(typeof(PrinterSettings), vContext, new PrinterSettingsSurrogate());
            return new BinaryFormatter(vSelector, vContext);
        }

        private class PrinterSettingsSurrogate : ISerializationSurrogate
        {
            public void GetObjectData(object _Object, SerializationInfo _Info, StreamingContext _Context)
            {
                PrinterSettings vSettings = (PrinterSettings)_Object;
                // Only these six values are stored; any other setting comes back as the default of
                // a new PrinterSettings.
                _Info.AddValue("PrinterName", vSettings.PrinterName);
                _Info.AddValue("Copies", vSettings.Copies);
                _Info.AddValue("Collate", vSettings.Collate);
                _Info.AddValue("FromPage", vSettings.FromPage);
                _Info.AddValue("ToPage", vSettings.ToPage);
                _Info.AddValue("PrintRange", vSettings.PrintRange);
            }

            public object SetObjectData(object _Object, SerializationInfo _Info, StreamingContext _Context, ISurrogateSelector _Selector)
            {
                PrinterSettings vSettings = new PrinterSettings();
                string vName = _Info.GetString("PrinterName");
                // The name is assigned only when it differs from the name a new PrinterSettings
                // starts with.
                if (vName != vSettings.PrinterName)
                    vSettings.PrinterName = vName;
                // Copies is a short, so it is read with GetInt16.
                vSettings.Copies = _Info.GetInt16("Copies");
                vSettings.Collate = _Info.GetBoolean("Collate");
                vSettings.FromPage = _Info.GetInt32("FromPage");
                vSettings.ToPage = _Info.GetInt32("ToPage");
                // The enum was stored with AddValue as an object, so it is read back by type and
                // then cast.
                vSettings.PrintRange = (PrintRange)_Info.GetValue("PrintRange", typeof(PrintRange));
                // The formatter uses this new instance, and the _Object it passed in is ignored.
                return vSettings;
            }
        }
    }
}
