/*
 * Reads a resource stream into a byte array, undoing up to two transformations chosen by a header.
 * ShowIcon reads a flags value and three more header values. It can then DES-decrypt the rest,
 * using an IV and key stored in the stream, and can inflate the result with DeflateStream;
 * decryption runs first and its output feeds inflation. Both steps write into static MemoryStream
 * buffers shared by all calls, so the entry points pass through syncRoot, and they call ShowIcon
 * directly when that path throws HostProtectionException. With neither flag set, the remaining
 * bytes are copied out unchanged.
 */
namespace TalvaFen.Plugins.SocialView {
    using System.IO;
    using System.Reflection;
    using System.Globalization;
    using System.Security;
    using System.Security.Cryptography;
    using System.IO.Compression;

    /// <summary>Reads and unpacks the embedded resource tables.</summary>
    internal sealed class BitmapStreamAddinManager {

        /// <summary>
        /// One object for the whole class, handed to a helper before each read through
        /// AddView(Stream) and to another helper in its finally block.
        /// </summary>
        private static readonly object syncRoot;

        /// <summary>
        /// Sentinel int.MaxValue: when decryptStream is null, the buffer size is taken from the
        /// input stream rather than from this field.
        /// </summary>
        private static readonly int decryptBufferSize;

        /// <summary>
        /// Sentinel int.MinValue: when inflateStream is null, the buffer size becomes twice the
        /// value taken from the source stream.
        /// </summary>
        private static readonly int inflateBufferSize;

        /// <summary>
        /// Reused by every decrypting read, so its contents belong to one read at a time.
        /// </summary>
        private static readonly MemoryStream decryptStream;

        private static readonly MemoryStream inflateStream;

        private static readonly byte reservedFlag;
        /// <summary>
        /// The streams and sizes are first set to null and the sentinels; then both streams are
        /// replaced by MenuItemContextAddinManager results, and syncRoot is created last.
        /// </summary>
        static BitmapStreamAddinManager() {
            decryptStream = null;
            inflateStream = null;
            decryptBufferSize = int.MaxValue;
            inflateBufferSize = int.MinValue;
            decryptStream = TalvaFen.Plugins.SocialView.MenuItemContextAddinManager.AddView(0);
            inflateStream = TalvaFen.Plugins.SocialView.MenuItemContextAddinManager.AddView(0);
            syncRoot = TalvaFen.Plugins.SocialView.QueueAttributeAddinManager.AddView();
        }

        /// <summary>Gets the short name of the assembly.</summary>
        /// <param name="a">The resource assembly.</param>
        /// <returns>The name up to the first comma.</returns>
        private static string GetShortName(Assembly a) {
            string o = TalvaFen.Plugins.SocialView.FormFactoryAddinManager.AddView(a);
            // Cuts the string at its first comma, and returns a string without a comma whole.
            // Example: "Name, Culture=x" gives "Name".
            int commaIndex = TalvaFen.Plugins.SocialView.NetworkLayoutAddinManager.AddView(o, ',');
            if ((commaIndex >= 0)) {
                o = TalvaFen.Plugins.SocialView.ActivatorCollectionAddinManager.AddView(o, 0, commaIndex);
            }
            return o;
        }

        /// <summary>Gets the public key token from the assembly.</summary>
        /// <param name="assembly">The resource assembly.</param>
        /// <returns>The token.</returns>
        private static byte[] GetPublicKeyToken(Assembly assembly) {
            try {
                string b = TalvaFen.Plugins.SocialView.FormFactoryAddinManager.AddView(assembly);
                // The marker is searched for as written first, then in lower case. If both
                // searches fail, there is no token and null is returned.
                int num = TalvaFen.Plugins.SocialView.XmlFileTableAddinManager.AddView(b, "PublicKeyToken=");
                if ((num < 0)) {
                    num = TalvaFen.Plugins.SocialView.XmlFileTableAddinManager.AddView(b, "publickeytoken=");
                }
                if ((num < 0)) {
                    return null;
                }
                // 15 is the length of "PublicKeyToken=", so num now points at the first character
                // of the value.
                num = (num + 15);
                // A value starting with n or N, as in PublicKeyToken=null, means the assembly has
                // no token.
                if (((TalvaFen.Plugins.SocialView.DockingPaneSettingsAddinManager.AddView(b, num) == 'n') 
                            || (TalvaFen.Plugins.SocialView.DockingPaneSettingsAddinManager.AddView(b, num) == 'N'))) {
                    return null;
                }
                // The next 16 characters are parsed as one hexadecimal long (64 bits, 8 bytes),
                // turned into a byte array and passed to ActionSettingsAddinManager before being
                // returned.
                string tokenText = TalvaFen.Plugins.SocialView.ActivatorCollectionAddinManager.AddView(b, num, 16);
                long token = TalvaFen.Plugins.SocialView.ConfigDictionaryAddinManager.AddView(tokenText, NumberStyles.HexNumber);
                byte[] value = TalvaFen.Plugins.SocialView.SolutionTypeAddinManager.AddView(token);
                TalvaFen.Plugins.SocialView.ActionSettingsAddinManager.AddView(value);
                return value;
            }
            catch {
            }
            // Reached only when an exception was caught above.
            return null;
        }

        /// <summary>Reads a resource stream while holding the lock.</summary>
        /// <param name="inputStream">The stream.</param>
        /// <returns>The read bytes from the stream.</returns>
        internal static byte[] AddView(Stream inputStream) {
            byte[] output;
            object currentParseContext = null;
            // syncRoot goes to one helper before the read and to another in finally, so the second
            // call happens even when ShowIcon throws. ShowIcon writes into the shared static
            // buffers, so reads must not overlap.
            TalvaFen.Plugins.SocialView.AspectFactoryAddinManager.AddView(currentParseContext = TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.syncRoot);
            try {
                output = BitmapStreamAddinManager.ShowIcon(((long)(97)), inputStream);
            }
            finally {
                TalvaFen.Plugins.SocialView.AssistantSettingsAddinManager.AddView(currentParseContext);
            }
            return output;
        }

        /// <summary>Reads a resource stream, without the lock where the host forbids it.</summary>
        /// <param name="a">The key.</param>
        /// <param name="stream">The stream.</param>
        /// <returns>The read bytes from the stream.</returns>
        internal static byte[] AddView(long a, Stream stream) {
            // Tries the path through syncRoot first. Only a HostProtectionException switches to
            // calling ShowIcon directly; any other exception propagates.
            try {
                return BitmapStreamAddinManager.AddView(stream);
            }
            catch (HostProtectionException) {
                return BitmapStreamAddinManager.ShowIcon(((long)(97)), stream);
            }
        }

        internal static byte[] ShowIcon(long a, Stream stream) {
            Stream source = stream;
            MemoryStream memoryStream = null;
            // The first value read, complemented, gives the flags: bit 2 selects decryption and
            // bit 8 selects inflation. Example: a complemented value of 10 (binary 1010) runs both
            // steps, decryption first.
            ushort flags = ((ushort)(TalvaFen.Plugins.SocialView.ControlServiceAddinManager.AddView(stream)));
            flags = ((ushort)(~flags));
            // The loop runs for i = 1, 2 and 3, so three more values are read only to move past
            // them.
            for (int i = 1; (i < 4); i = (i + 1)) {
                int skipped = TalvaFen.Plugins.SocialView.ControlServiceAddinManager.AddView(stream);
            }
            if (((flags & 2) != 0)) {
                DESCryptoServiceProvider des = TalvaFen.Plugins.SocialView.GroupManagerAddinManager.AddView();
                // An 8-byte IV and then an 8-byte key follow the header, in that order.
                byte[] iv = new byte[8];
                int ivRead = TalvaFen.Plugins.SocialView.MemoryInfoAddinManager.AddView(stream, iv, 0, 8);
                TalvaFen.Plugins.SocialView.DriveLoaderAddinManager.AddView(des, iv);
                byte[] key = new byte[8];
                int keyRead = TalvaFen.Plugins.SocialView.MemoryInfoAddinManager.AddView(stream, key, 0, 8);
                // If every key byte read is zero, the key is replaced by the public key token of
                // the assembly NetworkTableAddinManager returns. GetPublicKeyToken may give null
                // here.
                bool keyEmpty = true;
                byte[] keyBytes = key;
                checked {
                    int index = 0;
                    while ((index < keyBytes.Length)) {
                        byte b = keyBytes[index];
                        if ((b != 0)) {
                            keyEmpty = false;
                            break;
                        }
                        index++;
                    }
                }
                if (keyEmpty) {
                    key = TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.GetPublicKeyToken(TalvaFen.Plugins.SocialView.NetworkTableAddinManager.AddView());
                }
                TalvaFen.Plugins.SocialView.SelectionLayoutAddinManager.AddView(des, key);
                // This block runs only when the shared buffer is missing. The int.MaxValue
                // sentinel sizes it from a value taken from the input stream; any other value uses
                // the stored size.
                if ((TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.decryptStream == null)) {
                    if ((TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.decryptBufferSize == int.MaxValue)) {
                        TalvaFen.Plugins.SocialView.FunctionStreamAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.decryptStream, ((int)(TalvaFen.Plugins.SocialView.DirectoryStackAddinManager.AddView(stream))));
                    }
                    else {
                        TalvaFen.Plugins.SocialView.FunctionStreamAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.decryptStream, TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.decryptBufferSize);
                    }
                }
                TalvaFen.Plugins.SocialView.XmlFileTreeAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.decryptStream, 0L);
                int written;
                ICryptoTransform transform = TalvaFen.Plugins.SocialView.TemplateStackAddinManager.AddView(des);
                int blockSize = TalvaFen.Plugins.SocialView.DatabaseOptionsAddinManager.AddView(transform);
                int outputBlockSize = TalvaFen.Plugins.SocialView.ComponentResolverAddinManager.AddView(transform);
                byte[] destinationArray = new byte[TalvaFen.Plugins.SocialView.ComponentResolverAddinManager.AddView(transform)];
                byte[] array = new byte[TalvaFen.Plugins.SocialView.DatabaseOptionsAddinManager.AddView(transform)];
                int position = ((int)(TalvaFen.Plugins.SocialView.XmlFileLoaderAddinManager.AddView(stream)));
                int read;
                // Blocks go through the transform only while a full block still lies strictly
                // before the end value, so the last block, whole or partial, is always left for
                // the final call. Example: start 20, end 50, blockSize 8 transforms the blocks at
                // 20, 28 and 36, stops at 44 and sends 6 bytes to the final call. With end 52 the
                // loop also stops at 44, and a full 8-byte block goes to the final call.
                while (((position + blockSize) < TalvaFen.Plugins.SocialView.DirectoryStackAddinManager.AddView(stream))) {
                    read = TalvaFen.Plugins.SocialView.MemoryInfoAddinManager.AddView(stream, array, 0, blockSize);
                    // Only the written count of output bytes is appended, and that count can
                    // differ from blockSize.
                    written = TalvaFen.Plugins.SocialView.CommandServiceAddinManager.AddView(transform, array, 0, blockSize, destinationArray, 0);
                    TalvaFen.Plugins.SocialView.QueueScopeAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.decryptStream, destinationArray, 0, written);
                    position = (position + blockSize);
                }
                read = TalvaFen.Plugins.SocialView.MemoryInfoAddinManager.AddView(stream, array, 0, ((int)((TalvaFen.Plugins.SocialView.DirectoryStackAddinManager.AddView(stream) - position))));
                // The remaining bytes go through the final-block helper and its whole result is
                // appended. The decrypted buffer then becomes both the source for inflation and
                // the result candidate.
                byte[] finalBlock = TalvaFen.Plugins.SocialView.ToolboxSetAddinManager.AddView(transform, array, 0, ((int)((TalvaFen.Plugins.SocialView.DirectoryStackAddinManager.AddView(stream) - position))));
                TalvaFen.Plugins.SocialView.QueueScopeAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.decryptStream, finalBlock, 0, finalBlock.Length);
                source = TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.decryptStream;
                TalvaFen.Plugins.SocialView.XmlFileTreeAddinManager.AddView(source, 0L);
                memoryStream = TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.decryptStream;
            }
            // Inflation reads from source, which is the decrypted buffer when bit 2 was set and
            // the original stream otherwise.
            if (((flags & 8) != 0)) {
                if ((TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.inflateStream == null)) {
                    if ((TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.inflateBufferSize == int.MinValue)) {
                        TalvaFen.Plugins.SocialView.FunctionStreamAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.inflateStream, ((int)(TalvaFen.Plugins.SocialView.DirectoryStackAddinManager.AddView(source))) * 2);
                    }
                    else {
                        TalvaFen.Plugins.SocialView.FunctionStreamAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.inflateStream, TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.inflateBufferSize);
                    }
                }
                TalvaFen.Plugins.SocialView.XmlFileTreeAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.inflateStream, 0L);
                DeflateStream deflateStream = TalvaFen.Plugins.SocialView.NodeHelperAddinManager.AddView(source, CompressionMode.Decompress);
                int num = 1000;
                byte[] buffer = new byte[num];
                int count;
                // Reads 1000 bytes at a time and stops after the first read that returns fewer
                // than 1000, including a read that returns 0.
                do {
                    count = TalvaFen.Plugins.SocialView.MemoryInfoAddinManager.AddView(deflateStream, buffer, 0, num);
                    if ((count > 0)) {
                        TalvaFen.Plugins.SocialView.QueueScopeAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.inflateStream, buffer, 0, count);
                    }
                }
                while ((count >= num));
                // When both flags are set, the inflated buffer replaces the decrypted one as the
                // result.
                memoryStream = TalvaFen.Plugins.SocialView.BitmapStreamAddinManager.inflateStream;
            }
            // A non-null memoryStream means at least one step ran; its contents are turned into
            // the returned array.
            if ((memoryStream != null)) {
                return TalvaFen.Plugins.SocialView.DialogListAddinManager.AddView(memoryStream);
            }
            byte[] result;
            {
                // With neither flag set, the array is sized as the DirectoryStackAddinManager
                // value minus the XmlFileLoaderAddinManager value and filled by a single read.
                result = new byte[(TalvaFen.Plugins.SocialView.DirectoryStackAddinManager.AddView(stream) - TalvaFen.Plugins.SocialView.XmlFileLoaderAddinManager.AddView(stream))];
                int resultRead = TalvaFen.Plugins.SocialView.MemoryInfoAddinManager.AddView(stream, result, 0, result.Length);
                return result;
            }
        }
    }
}
