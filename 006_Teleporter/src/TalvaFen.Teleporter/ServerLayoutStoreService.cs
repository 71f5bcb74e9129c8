/*
 * Holds a second embedded resource as a byte table and reads typed values from it by byte offset.
 * Callers such as AspectHelperStoreService take thresholds and flags this way. The table is loaded
 * once at type initialization through the same decode path as ProcessEventArgsStoreService, from a
 * different resource name.
 */
#pragma warning disable 1591

namespace TalvaFen.Teleporter {
    
    
    internal sealed class ServerLayoutStoreService {
        
        internal static readonly byte[] rootValues;
        
        internal readonly int reserved;
        
        static ServerLayoutStoreService() {
            if ((rootValues == null)) {
                string resourceName = "TGl2ZUluYm94LlRlbGVwb3J0ZXIl";
                byte[] nameBytes = System.Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream resourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                rootValues = TalvaFen.Teleporter.BitmapOptionsStoreService.LoadAssistant(97, resourceStream);
            }
        }
        
        /// <summary>
        /// BitConverter uses the machine's byte order. Each reader needs its full width from offset
        /// onward, 4 bytes for int and float and 8 for long and double, or BitConverter throws.
        /// </summary>
        internal static int LoadAssistant(int offset) {
            return System.BitConverter.ToInt32(ServerLayoutStoreService.rootValues, offset);
        }
        
        internal static long es(int offset) {
            return System.BitConverter.ToInt64(ServerLayoutStoreService.rootValues, offset);
        }
        
        internal static float et(int offset) {
            return System.BitConverter.ToSingle(ServerLayoutStoreService.rootValues, offset);
        }
        
        internal static double eu(int offset) {
            return System.BitConverter.ToDouble(ServerLayoutStoreService.rootValues, offset);
        }
        
        /// <summary>
        /// Uses the same one-, two- or four-byte length prefix as ProcessEventArgsStoreService and
        /// copies that many bytes into target from its start. target must hold at least that many
        /// bytes, and a zero length leaves it untouched.
        /// </summary>
        internal static void LoadAssistant(System.Array target, int offset) {
            int length = 0;
            if (((ServerLayoutStoreService.rootValues[offset] & 128) 
                        == 0)) {
                length = ServerLayoutStoreService.rootValues[offset];
                offset = (offset + 1);
            }
            else {
                if (((ServerLayoutStoreService.rootValues[offset] & 64) 
                            == 0)) {
                    length = ((ServerLayoutStoreService.rootValues[offset] & -129) 
                                << 8);
                    length = (length | ServerLayoutStoreService.rootValues[(offset + 1)]);
                    offset = (offset + 2);
                }
                else {
                    length = ((ServerLayoutStoreService.rootValues[offset] & -193) 
                                << 24);
                    length = (length 
                                | (ServerLayoutStoreService.rootValues[(offset + 1)] 
                                    << 16));
                    length = (length 
                                | (ServerLayoutStoreService.rootValues[(offset + 2)] 
                                    << 8));
                    length = (length | ServerLayoutStoreService.rootValues[(offset + 3)]);
                    offset = (offset + 4);
                }
            }
            if ((length < 1)) {
                return;
            }
            System.Buffer.BlockCopy(ServerLayoutStoreService.rootValues, offset, target, 0, length);
        }
    }
}

#pragma warning restore 1591
