/*
 * Turns an embedded data stream into a byte array, DES-decrypting and then Deflate-inflating it as
 * flag bits in the stream's header direct. FreeBookmark reads the header, runs the decrypt stage
 * into one static buffer and the inflate stage into another, and returns the last buffer filled.
 * When output is left null, it returns the remaining raw bytes instead. Callers go through
 * LoadAssistant(Stream), which brackets the work with helper calls on the shared rootValues
 * object, because every call reuses both static buffers. GetPublicKeyToken supplies fallback key
 * bytes taken from an assembly's full name.
 */
#pragma warning disable 1591

namespace TalvaFen.Teleporter {
    using System.IO;
    
    
    internal sealed class BitmapOptionsStoreService {
        
        /// <summary>
        /// Shared object handed to the helper calls that bracket every LoadAssistant(Stream)
        /// decode.
        /// </summary>
        private static readonly object rootValues;
        
        /// <summary>
        /// int.MaxValue marks that the decrypt buffer is sized from the input length rather than a
        /// fixed capacity.
        /// </summary>
        private static readonly int decryptCapacity;
        
        /// <summary>
        /// int.MinValue marks that the inflate buffer is sized at twice the source length rather
        /// than a fixed value.
        /// </summary>
        private static readonly int versionEnabled;
        
        private static readonly MemoryStream decryptBuffer;
        
        private static readonly MemoryStream inflateBuffer;
        
        private static readonly byte reserved;
        
        /// <summary>
        /// Both buffers are assigned twice here, and the values from AddinTreeStoreService are the
        /// ones that stay.
        /// </summary>
        static BitmapOptionsStoreService() {
            BitmapOptionsStoreService.decryptBuffer = ResourceOptionsStoreService.rootValues;
            BitmapOptionsStoreService.inflateBuffer = ResourceOptionsStoreService.rootValues;
            BitmapOptionsStoreService.decryptCapacity = int.MaxValue;
            BitmapOptionsStoreService.versionEnabled = int.MinValue;
            BitmapOptionsStoreService.decryptBuffer = TalvaFen.Teleporter.AddinTreeStoreService.LoadAssistant(0);
            BitmapOptionsStoreService.inflateBuffer = TalvaFen.Teleporter.AddinTreeStoreService.LoadAssistant(0);
            BitmapOptionsStoreService.rootValues = TalvaFen.Teleporter.ActivityQueueStoreService.LoadAssistant();
        }
        
        /// <summary>
        /// Returns the part of an assembly's full name before the first comma, so "Foo,
        /// Culture=neutral" becomes "Foo". A name with no comma is returned whole.
        /// </summary>
        private static string LoadAssistant(System.Reflection.Assembly assembly) {
            string fullName = TalvaFen.Teleporter.PathScopeStoreService.LoadAssistant(assembly);
            int commaIndex = TalvaFen.Teleporter.FormInfoStoreService.LoadAssistant(fullName, ',');
            if ((commaIndex >= 0)) {
                fullName = TalvaFen.Teleporter.ProjectDictionaryStoreService.LoadAssistant(fullName, 0, commaIndex);
            }
            return fullName;
        }
        
        /// <summary>
        /// Reads the 16 hex digits after "PublicKeyToken=" in the assembly's full name, trying both
        /// spellings shown, and returns them as bytes. A name without the marker, or with a token
        /// starting with n or N, yields PackageLayoutStoreService.rootValues. Any exception on the
        /// way yields null.
        /// </summary>
        private static byte[] GetPublicKeyToken(System.Reflection.Assembly assembly) {
            try {
                string fullName = TalvaFen.Teleporter.PathScopeStoreService.LoadAssistant(assembly);
                int tokenIndex = TalvaFen.Teleporter.DockingPaneQueueStoreService.LoadAssistant(fullName, "PublicKeyToken=");
                if ((tokenIndex < 0)) {
                    tokenIndex = TalvaFen.Teleporter.DockingPaneQueueStoreService.LoadAssistant(fullName, "publickeytoken=");
                }
                if ((tokenIndex < 0)) {
                    return TalvaFen.Teleporter.PackageLayoutStoreService.rootValues;
                }
                // 15 is the length of "PublicKeyToken=", so tokenIndex now points at the first
                // token character; in "PublicKeyToken=0123456789abcdef" it lands on the 0.
                tokenIndex = (tokenIndex + 15);
                if (((TalvaFen.Teleporter.IconHelperStoreService.LoadAssistant(fullName, tokenIndex) == 'n') 
                            || (TalvaFen.Teleporter.IconHelperStoreService.LoadAssistant(fullName, tokenIndex) == 'N'))) {
                    return TalvaFen.Teleporter.PackageLayoutStoreService.rootValues;
                }
                string tokenText = TalvaFen.Teleporter.ProjectDictionaryStoreService.LoadAssistant(fullName, tokenIndex, 16);
                // Sixteen hex digits fill exactly one 64-bit value, which becomes an 8-byte array
                // and passes through one more helper before it is returned.
                long tokenValue = TalvaFen.Teleporter.MenuTableStoreService.LoadAssistant(tokenText, System.Globalization.NumberStyles.HexNumber);
                byte[] tokenBytes = TalvaFen.Teleporter.ToolbarServiceStoreService.LoadAssistant(tokenValue);
                TalvaFen.Teleporter.StoreLoaderStoreService.LoadAssistant(tokenBytes);
                return tokenBytes;
            }
            catch {
            }
            return null;
        }
        
        /// <summary>
        /// The call before try and the call in finally receive the same shared object, so the
        /// second call runs even when decoding throws.
        /// </summary>
        internal static byte[] LoadAssistant(System.IO.Stream input) {
            byte[] result;
            object lockObject;
            TalvaFen.Teleporter.ServerStoreService.LoadAssistant(lockObject = BitmapOptionsStoreService.rootValues);
            try {
                result = TalvaFen.Teleporter.BitmapOptionsStoreService.FreeBookmark(97, input);
            }
            finally {
                TalvaFen.Teleporter.NodeStreamStoreService.LoadAssistant(lockObject);
            }
            return result;
        }
        
        /// <summary>
        /// If the bracketed path throws HostProtectionException, the stream is decoded directly,
        /// without the bracketing calls.
        /// </summary>
        internal static byte[] LoadAssistant(long seed, System.IO.Stream input) {
            try {
                return TalvaFen.Teleporter.BitmapOptionsStoreService.LoadAssistant(input);
            }
            catch (System.Security.HostProtectionException) {
                return TalvaFen.Teleporter.BitmapOptionsStoreService.FreeBookmark(97, input);
            }
        }
        
        internal static byte[] FreeBookmark(long seed, System.IO.Stream input) {
            System.IO.Stream current = input;
            System.IO.MemoryStream output = TalvaFen.Teleporter.ResourceOptionsStoreService.rootValues;
            // The first header value is complemented before testing, so bit 2 of the complement
            // selects decryption and bit 8 selects inflation. A stored 0xF5 becomes 0xFF0A, which
            // turns on both stages.
            ushort flags = ((ushort)(TalvaFen.Teleporter.BookmarkSettingsStoreService.LoadAssistant(input)));
            flags = ((ushort)(~flags));
            // Three more header values are read only to move the stream past them.
            for (int headerIndex = 1; (headerIndex < 4); headerIndex = (headerIndex + 1)) {
                int headerValue = TalvaFen.Teleporter.BookmarkSettingsStoreService.LoadAssistant(input);
            }
            if (((flags & 2) 
                        != 0)) {
                System.Security.Cryptography.DESCryptoServiceProvider des = TalvaFen.Teleporter.OutlineTableStoreService.LoadAssistant();
                byte[] iv = TalvaFen.Teleporter.BuilderServiceStoreService.LoadAssistant(8);
                // The 8 bytes after the header are the IV and the next 8 are the key, so both must
                // follow the header directly.
                int ivRead = TalvaFen.Teleporter.LineInvokerStoreService.LoadAssistant(input, iv, 0, 8);
                TalvaFen.Teleporter.DeploymentTreeStoreService.LoadAssistant(des, iv);
                byte[] key = TalvaFen.Teleporter.BuilderServiceStoreService.LoadAssistant(8);
                int keyRead = TalvaFen.Teleporter.LineInvokerStoreService.LoadAssistant(input, key, 0, 8);
                bool keyEmpty = true;
                byte[] keyBytes = key;
                int keyIndex = 0;
                // Scans the key for any nonzero byte. A key made only of zero bytes is replaced
                // with the public key token of the assembly that ConfigLoaderStoreService returns.
                for (; (keyIndex < ((int)(TalvaFen.Teleporter.ClientEditorStoreService.LoadAssistant(keyBytes)))); keyIndex = (keyIndex + 1)) {
                    byte keyByte = keyBytes[keyIndex];
                    if ((keyByte != 0)) {
                        keyEmpty = false;
                        break;
                    }
                }
                if (keyEmpty) {
                    key = TalvaFen.Teleporter.BitmapOptionsStoreService.GetPublicKeyToken(TalvaFen.Teleporter.ConfigLoaderStoreService.LoadAssistant());
                }
                TalvaFen.Teleporter.XmlFileInfoStoreService.LoadAssistant(des, key);
                if ((BitmapOptionsStoreService.decryptBuffer == null)) {
                    // The sentinel chooses the size: int.MaxValue means the input's length, and
                    // any other value is used as given.
                    if ((BitmapOptionsStoreService.decryptCapacity == int.MaxValue)) {
                        TalvaFen.Teleporter.BuilderListStoreService.LoadAssistant(BitmapOptionsStoreService.decryptBuffer, ((int)(TalvaFen.Teleporter.FunctionProviderStoreService.LoadAssistant(input))));
                    }
                    else {
                        TalvaFen.Teleporter.BuilderListStoreService.LoadAssistant(BitmapOptionsStoreService.decryptBuffer, BitmapOptionsStoreService.decryptCapacity);
                    }
                }
                // The shared buffer is reset with 0 before writing, because it is reused across
                // calls.
                TalvaFen.Teleporter.AddinEditorStoreService.LoadAssistant(BitmapOptionsStoreService.decryptBuffer, 0);
                System.Security.Cryptography.ICryptoTransform decryptor = TalvaFen.Teleporter.ComponentHelperStoreService.LoadAssistant(des);
                int inputBlockSize = TalvaFen.Teleporter.WindowContextStoreService.LoadAssistant(decryptor);
                int outputBlockSize = TalvaFen.Teleporter.SymbolConverterStoreService.LoadAssistant(decryptor);
                byte[] outputBlock = TalvaFen.Teleporter.BuilderServiceStoreService.LoadAssistant(TalvaFen.Teleporter.SymbolConverterStoreService.LoadAssistant(decryptor));
                byte[] inputBlock = TalvaFen.Teleporter.BuilderServiceStoreService.LoadAssistant(TalvaFen.Teleporter.WindowContextStoreService.LoadAssistant(decryptor));
                int position = ((int)(TalvaFen.Teleporter.OutlineScopeStoreService.LoadAssistant(input)));
                // Full blocks are transformed while a whole block still ends strictly before the
                // input's end, so the last block always goes to the final call. Example with
                // 8-byte blocks, position 20 and length 44: the loop handles 20 to 28 and 28 to
                // 36. It then stops, because 36 plus 8 is not below 44, which leaves 8 bytes for
                // the final call.
                while (((position + inputBlockSize) 
                            < TalvaFen.Teleporter.FunctionProviderStoreService.LoadAssistant(input))) {
                    int blockRead = TalvaFen.Teleporter.LineInvokerStoreService.LoadAssistant(input, inputBlock, 0, inputBlockSize);
                    int written = TalvaFen.Teleporter.ActivitySettingsStoreService.LoadAssistant(decryptor, inputBlock, 0, inputBlockSize, outputBlock, 0);
                    TalvaFen.Teleporter.PackageTreeStoreService.LoadAssistant(BitmapOptionsStoreService.decryptBuffer, outputBlock, 0, written);
                    position = (position + inputBlockSize);
                }
                int lastRead = TalvaFen.Teleporter.LineInvokerStoreService.LoadAssistant(input, inputBlock, 0, ((int)(TalvaFen.Teleporter.FunctionProviderStoreService.LoadAssistant(input) - position)));
                // The final transform's output length can differ from its input length, so the
                // amount appended is taken from the returned array.
                byte[] finalBlock = TalvaFen.Teleporter.TreeNodeContextStoreService.LoadAssistant(decryptor, inputBlock, 0, ((int)(TalvaFen.Teleporter.FunctionProviderStoreService.LoadAssistant(input) - position)));
                TalvaFen.Teleporter.PackageTreeStoreService.LoadAssistant(BitmapOptionsStoreService.decryptBuffer, finalBlock, 0, ((int)(TalvaFen.Teleporter.ClientEditorStoreService.LoadAssistant(finalBlock))));
                // The decrypted buffer is rewound and becomes both the source for the inflate
                // stage and the result when inflation is off.
                current = BitmapOptionsStoreService.decryptBuffer;
                TalvaFen.Teleporter.AddinEditorStoreService.LoadAssistant(current, 0);
                output = BitmapOptionsStoreService.decryptBuffer;
            }
            if (((flags & 8) 
                        != 0)) {
                if ((BitmapOptionsStoreService.inflateBuffer == null)) {
                    // Under the sentinel, the inflate buffer gets twice the current source length;
                    // otherwise it gets the fixed value.
                    if ((BitmapOptionsStoreService.versionEnabled == int.MinValue)) {
                        TalvaFen.Teleporter.BuilderListStoreService.LoadAssistant(BitmapOptionsStoreService.inflateBuffer, (((int)(TalvaFen.Teleporter.FunctionProviderStoreService.LoadAssistant(current))) * 2));
                    }
                    else {
                        TalvaFen.Teleporter.BuilderListStoreService.LoadAssistant(BitmapOptionsStoreService.inflateBuffer, BitmapOptionsStoreService.versionEnabled);
                    }
                }
                TalvaFen.Teleporter.AddinEditorStoreService.LoadAssistant(BitmapOptionsStoreService.inflateBuffer, 0);
                System.IO.Compression.DeflateStream codeStream = TalvaFen.Teleporter.ActivitySiteStoreService.LoadAssistant(current, System.IO.Compression.CompressionMode.Decompress);
                // Reads 1000 bytes at a time and stops after the first read that returns fewer
                // than 1000. For example, reads of 1000, 1000 and 237 end the loop after the
                // third.
                int chunkSize = 0x3e8;
                byte[] buffer = TalvaFen.Teleporter.BuilderServiceStoreService.LoadAssistant(chunkSize);
                int chunkRead;
                do {
                    chunkRead = TalvaFen.Teleporter.LineInvokerStoreService.LoadAssistant(codeStream, buffer, 0, chunkSize);
                    if ((chunkRead > 0)) {
                        TalvaFen.Teleporter.PackageTreeStoreService.LoadAssistant(BitmapOptionsStoreService.inflateBuffer, buffer, 0, chunkRead);
                    }
                }
                while ((chunkRead >= chunkSize));
                output = BitmapOptionsStoreService.inflateBuffer;
            }
            // A stage result is turned into an array through a helper. Otherwise the bytes from
            // input's current position to its end are read into a new array.
            if ((output != null)) {
                return TalvaFen.Teleporter.ReferenceProviderStoreService.LoadAssistant(output);
            }
            byte[] raw = TalvaFen.Teleporter.BuilderServiceStoreService.LoadAssistant(((int)(TalvaFen.Teleporter.FunctionProviderStoreService.LoadAssistant(input) 
                                    - TalvaFen.Teleporter.OutlineScopeStoreService.LoadAssistant(input))));
            int rawRead = TalvaFen.Teleporter.LineInvokerStoreService.LoadAssistant(input, raw, 0, ((int)(TalvaFen.Teleporter.ClientEditorStoreService.LoadAssistant(raw))));
            return raw;
        }
    }
}

#pragma warning restore 1591
