/*
 * Turns a resource stream into a byte array. It first reads a header whose first value, bitwise
 * inverted, gives the flags. Bit 2 means DES decryption and bit 8 means Deflate decompression;
 * when neither bit is set, the remaining bytes are returned as they are. The decryption and
 * inflation buffers are static and reused, so Read serializes calls with a lock on syncRoot. The
 * HostProtectionException fallback calls Decode without taking that lock.
 */
using System.IO;
using System.Security.Cryptography;
using System.Reflection;
using System.IO.Compression;

#pragma warning disable 1591

namespace TalvaFen.View
{
    sealed class EmbeddedResourceReader
    {
        /// <summary>
        /// The lock object guards the two shared static streams.
        /// </summary>
        private readonly static object syncRoot;
        private readonly static int decryptedCapacity;
        private readonly static int inflatedCapacity;
        private readonly static MemoryStream decryptedStream;
        private readonly static MemoryStream inflatedStream;
        static EmbeddedResourceReader() {
            EmbeddedResourceReader.decryptedStream = ActivatorProviderFileLayout.rootValues;
            EmbeddedResourceReader.inflatedStream = ActivatorProviderFileLayout.rootValues;
            // These capacities act as sentinels. int.MaxValue sizes the decryption stream from the
            // input length, and int.MinValue sizes the inflation stream at twice the decrypted
            // length.
            EmbeddedResourceReader.decryptedCapacity = int.MaxValue;
            EmbeddedResourceReader.inflatedCapacity = int.MinValue;
            EmbeddedResourceReader.decryptedStream = NetworkSiteFileLayout.LoadAssistant(0);
            EmbeddedResourceReader.inflatedStream = NetworkSiteFileLayout.LoadAssistant(0);
            EmbeddedResourceReader.syncRoot = MenuItemEventArgsFileLayout.LoadAssistant();
        }
        public EmbeddedResourceReader() {
            
        }
        /// <summary>
        /// Finds the key marker in the assembly display name, trying the exact case first and then
        /// lowercase. It skips the 15 marker chars and reads 16 hex digits as a long. Example: a
        /// marker found at index 40 means the digits sit at 55 through 70. A value starting with
        /// 'n' or 'N' returns the shared fallback. Any exception yields null.
        /// </summary>
        private static byte[] GetPublicKeyToken(Assembly assembly) {
            try {
                string displayName = PageSerializerFileLayout.LoadAssistant(assembly);
                int index = EditorDictionaryFileLayout.LoadAssistant(displayName, "PublicKeyToken=");
                if (index < 0) {
                    index = EditorDictionaryFileLayout.LoadAssistant(displayName, "publickeytoken=");
                }
                if (index < 0) { return WindowTreeFileLayout.rootValues; }
                index += 15;
                if (TemplateScopeFileLayout.LoadAssistant(displayName, index) == 'n'
                ||    TemplateScopeFileLayout.LoadAssistant(displayName, index) == 'N') {
                    return WindowTreeFileLayout.rootValues;
                }
                string key = AssistantDesignerFileLayout.LoadAssistant(displayName, index, 16);
                long l = IconSiteFileLayout.LoadAssistant(key, System.Globalization.NumberStyles.HexNumber);
                byte[] ret = StubProviderFileLayout.LoadAssistant(l);
                DeploymentTableFileLayout.LoadAssistant(ret);
                return ret;
            }
            catch { }
            return null;
        }
        internal static byte[] Read(Stream fd) {
            byte[] rv;
            lock(EmbeddedResourceReader.syncRoot)
            {
                rv = EmbeddedResourceReader.Decode(97L, fd);
            }
            return rv;
        }
        internal static byte[] Read(long marker, Stream fd) {
            try { return EmbeddedResourceReader.Read(fd); }
            catch (System.Security.HostProtectionException) { return EmbeddedResourceReader.Decode(97L, fd); }
        }
        /// <summary>
        /// Example: a first value of 0xFFF5 inverts to 0x000A, which sets bits 2 and 8, so the data
        /// is decrypted and then inflated.
        /// </summary>
        internal static byte[] Decode(long marker, Stream fd) {
            Stream str = fd;
            MemoryStream result = ActivatorProviderFileLayout.rootValues;
            ushort flags = (ushort)QueueOptionsFileLayout.LoadAssistant(fd);
            flags = (ushort)(~flags);
            // Header values 1 to 3 are read and discarded, so the key reads start after them.
            for (int header = 1; header < 4; header++) { int skipped = QueueOptionsFileLayout.LoadAssistant(fd); }
            if ((flags & (ushort)2) != 0) {
                DESCryptoServiceProvider des = ConditionTokenFileLayout.LoadAssistant();
                byte[] key = NodeFactoryFileLayout.LoadAssistant(8);
                int keyRead = VectorCollectionFileLayout.LoadAssistant(fd, key, 0, 8);
                BookmarkFileLayout.LoadAssistant(des, key);
                byte[] iv = NodeFactoryFileLayout.LoadAssistant(8);
                int ivRead = VectorCollectionFileLayout.LoadAssistant(fd, iv, 0, 8);
                // An IV made only of zero bytes is replaced by the token bytes that
                // GetPublicKeyToken derives from an assembly.
                bool ivEmpty = true;
                byte[] ivBytes = iv;
                for (int j = 0; j < (int)MenuListFileLayout.LoadAssistant(ivBytes); j++) {
                    byte value = ivBytes[j];
                    if (value != 0) {
                        ivEmpty = false;
                        break;
                    }
                }
                if (ivEmpty == true) {
                     iv = EmbeddedResourceReader.GetPublicKeyToken(ClientTokenFileLayout.LoadAssistant());
                }
                MethodTypeFileLayout.LoadAssistant(des, iv);
                if (EmbeddedResourceReader.decryptedStream == null) {
                     if (EmbeddedResourceReader.decryptedCapacity == int.MaxValue) {
                        PathProviderFileLayout.LoadAssistant(EmbeddedResourceReader.decryptedStream, (int)OptionsConverterFileLayout.LoadAssistant(fd));
                    }
                    else {
                        PathProviderFileLayout.LoadAssistant(EmbeddedResourceReader.decryptedStream, EmbeddedResourceReader.decryptedCapacity);
                    }
                }
                ActivityDictionaryFileLayout.LoadAssistant(EmbeddedResourceReader.decryptedStream, 0L);
                ICryptoTransform transform = NodeInfoFileLayout.LoadAssistant(des);
                int blockSize = ProjectSettingsFileLayout.LoadAssistant(transform);
                byte[] outputBlock = NodeFactoryFileLayout.LoadAssistant(ConditionDictionaryFileLayout.LoadAssistant(transform));
                byte[] inputBlock = NodeFactoryFileLayout.LoadAssistant(ProjectSettingsFileLayout.LoadAssistant(transform));
                int position = (int)ProjectEditorFileLayout.LoadAssistant(fd);
                // Full blocks are transformed while position+blockSize is still below the length.
                // With length 100, start 10 and block 8, the loop stops at 98 and the last 2 bytes
                // go to the final transform.
                while (position + blockSize < OptionsConverterFileLayout.LoadAssistant(fd)) {
                    int read = VectorCollectionFileLayout.LoadAssistant(fd, inputBlock, 0, blockSize);
                    int written = AspectSettingsFileLayout.LoadAssistant(transform, inputBlock, 0, blockSize, outputBlock, 0);
                    ConnectionScopeFileLayout.LoadAssistant(EmbeddedResourceReader.decryptedStream, outputBlock, 0, written);
                    position += blockSize;
                }
                int lastRead = VectorCollectionFileLayout.LoadAssistant(fd, inputBlock, 0, (int)(OptionsConverterFileLayout.LoadAssistant(fd) - position));
                byte[] finalBlock = FileCollectionFileLayout.LoadAssistant(transform, inputBlock, 0, (int)(OptionsConverterFileLayout.LoadAssistant(fd) - position));
                ConnectionScopeFileLayout.LoadAssistant(EmbeddedResourceReader.decryptedStream, finalBlock, 0, (int)MenuListFileLayout.LoadAssistant(finalBlock));
                // The decrypted stream is rewound so that the inflate step reads it from the
                // start.
                str = EmbeddedResourceReader.decryptedStream;
                ActivityDictionaryFileLayout.LoadAssistant(str, 0L);
                result = EmbeddedResourceReader.decryptedStream;
            }
            if ((flags & (ushort)8) != 0) {
                if (EmbeddedResourceReader.inflatedStream == null) {
                     if (EmbeddedResourceReader.inflatedCapacity == int.MinValue) {
                        PathProviderFileLayout.LoadAssistant(EmbeddedResourceReader.inflatedStream, ((int)OptionsConverterFileLayout.LoadAssistant(str) * 2));
                    }
                    else {
                        PathProviderFileLayout.LoadAssistant(EmbeddedResourceReader.inflatedStream, EmbeddedResourceReader.inflatedCapacity);
                    }
                }
                ActivityDictionaryFileLayout.LoadAssistant(EmbeddedResourceReader.inflatedStream, 0L);
                DeflateStream inflater = StoreScopeFileLayout.LoadAssistant(str, CompressionMode.Decompress);
                // Copies in 1000-byte chunks and stops after the first read that returns fewer
                // bytes than that.
                int bufferSize = 1000;
                byte[] buffer = NodeFactoryFileLayout.LoadAssistant(bufferSize);
                int count;
                do {
                    count = VectorCollectionFileLayout.LoadAssistant(inflater, buffer, 0, bufferSize);
                    if (count > 0) {
                        ConnectionScopeFileLayout.LoadAssistant(EmbeddedResourceReader.inflatedStream, buffer, 0, count);
                    }
                }
                while (count >= bufferSize);
                result = EmbeddedResourceReader.inflatedStream;
            }
            // Returns whatever the last stage produced, so inflated output takes precedence over
            // decrypted output.
            if (result != null) {
                return StreamAttributeFileLayout.LoadAssistant(result);
            }
            // With no flags set, returns the bytes from the current position to the end of fd.
            byte[] raw = NodeFactoryFileLayout.LoadAssistant((int)(OptionsConverterFileLayout.LoadAssistant(fd) - ProjectEditorFileLayout.LoadAssistant(fd)));
            int rawRead = VectorCollectionFileLayout.LoadAssistant(fd, raw, 0, (int)MenuListFileLayout.LoadAssistant(raw));
            return raw;
        }
    }
}

#pragma warning restore 1591
