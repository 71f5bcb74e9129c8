/*
 * Loads one embedded resource once at type initialization, decodes it through
 * BitmapOptionsStoreService, and reads length-prefixed UTF-16 strings out of it by byte offset.
 * LoadAssistant reads a prefix of one, two or four bytes and interns the string that follows.
 */
#pragma warning disable 1591

namespace TalvaFen.Teleporter {
    
    
    internal sealed class ProcessEventArgsStoreService {
        
        internal static readonly byte[] rootValues;
        
        static ProcessEventArgsStoreService() {
            if ((rootValues == null)) {
                // The resource name is stored as Base64 and turned back into UTF-8 text before the
                // lookup in the executing assembly's manifest.
                string resourceName = "TGl2ZUluYm94LlRlbGVwb3J0ZXIk";
                byte[] nameBytes = System.Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream resourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                rootValues = TalvaFen.Teleporter.BitmapOptionsStoreService.LoadAssistant(97, resourceStream);
            }
        }
        
        /// <summary>
        /// The first byte's top bits choose the prefix form. A clear top bit gives a 7-bit length
        /// in one byte, 10 gives a 14-bit length in two bytes, and 11 gives a 30-bit length in four
        /// bytes, all big-endian. Example: 0x81 0x02 gives (0x01 &lt;&lt; 8) | 0x02 = 258.
        /// </summary>
        internal static string LoadAssistant(int offset) {
            int length = 0;
            if (((ProcessEventArgsStoreService.rootValues[offset] & 128) 
                        == 0)) {
                length = ProcessEventArgsStoreService.rootValues[offset];
                offset = (offset + 1);
            }
            else {
                if (((ProcessEventArgsStoreService.rootValues[offset] & 64) 
                            == 0)) {
                    length = ((ProcessEventArgsStoreService.rootValues[offset] & -129) 
                                << 8);
                    length = (length | ProcessEventArgsStoreService.rootValues[(offset + 1)]);
                    offset = (offset + 2);
                }
                else {
                    length = ((ProcessEventArgsStoreService.rootValues[offset] & -193) 
                                << 24);
                    length = (length 
                                | (ProcessEventArgsStoreService.rootValues[(offset + 1)] 
                                    << 16));
                    length = (length 
                                | (ProcessEventArgsStoreService.rootValues[(offset + 2)] 
                                    << 8));
                    length = (length | ProcessEventArgsStoreService.rootValues[(offset + 3)]);
                    offset = (offset + 4);
                }
            }
            // A zero length returns the empty string without reading past the prefix.
            if ((length < 1)) {
                return string.Empty;
            }
            // The length counts bytes, not characters, so 258 bytes give 129 UTF-16 characters.
            // Interning makes equal strings read at different times share one instance.
            string value = System.Text.Encoding.Unicode.GetString(ProcessEventArgsStoreService.rootValues, offset, length);
            return string.Intern(value);
        }
    }
}

#pragma warning restore 1591
