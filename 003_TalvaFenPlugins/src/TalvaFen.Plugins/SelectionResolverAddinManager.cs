using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;

namespace TalvaFen.Plugins
{
    class SelectionResolverAddinManager
    {
        private static readonly object syncLock;
        private static readonly int decryptCapacity;
        private static readonly int inflateCapacity;
        private static readonly MemoryStream decryptedStream;
        private static readonly MemoryStream inflatedStream;
        private static readonly byte reserved;

        static SelectionResolverAddinManager()
        {
            decryptedStream = AspectTokenAddinManager.reasonDisposed;
            inflatedStream = AspectTokenAddinManager.reasonDisposed;
            decryptCapacity = int.MaxValue;
            inflateCapacity = int.MinValue;
            decryptedStream = DeviceTableAddinManager.AddView(0);
            inflatedStream = DeviceTableAddinManager.AddView(0);
            syncLock = DomainSerializerAddinManager.AddView();
        }

        private static string GetSimpleName(System.Reflection.Assembly assembly)
        {
            string fullName = PageTreeAddinManager.AddView(assembly);
            int commaIndex = DriveQueueAddinManager.AddView(fullName, ',');
            if (commaIndex >= 0) fullName = ActionTableAddinManager.AddView(fullName, 0, commaIndex);
            return fullName;
        }

        private static byte[] GetPublicKeyToken(System.Reflection.Assembly assembly)
        {
            try
            {
                string fullName = PageTreeAddinManager.AddView(assembly);
                int index = ControlSerializerAddinManager.AddView(fullName, "PublicKeyToken=");
                if (index < 0)
                {
                    index = ControlSerializerAddinManager.AddView(fullName, "publickeytoken=");
                }

                if (index < 0) return ProjectEditorAddinManager.reasonDisposed;
                index += 15;
                if (MemorySerializerAddinManager.AddView(fullName, index) == 'n' || MemorySerializerAddinManager.AddView(fullName, index) == 'N') return ProjectEditorAddinManager.reasonDisposed;
                string tokenText = ActionTableAddinManager.AddView(fullName, index, 16);
                long tokenValue = ClientAddinManager.AddView(tokenText, System.Globalization.NumberStyles.HexNumber);
                byte[] tokenBytes = AspectContextAddinManager.AddView(tokenValue);
                ImageDesignerAddinManager.AddView(tokenBytes);
                return tokenBytes;
            }
            catch
            {
            }

            return null;
        }

        internal static byte[] AddView(System.IO.Stream stream)
        {
            byte[] result;
            object lockObject;
            DeviceLoaderAddinManager.AddView(lockObject = syncLock);
            try
            {
                result = ShowIcon(97L, stream);
            }
            finally
            {
                BuilderServiceAddinManager.AddView(lockObject);
            }

            return result;
        }

        internal static byte[] AddView(long key, System.IO.Stream stream)
        {
            try
            {
                return AddView(stream);
            }
            catch (System.Security.HostProtectionException)
            {
                return ShowIcon(97L, stream);
            }
        }

        internal static byte[] ShowIcon(long key, System.IO.Stream stream)
        {
            System.IO.Stream source = stream;
            System.IO.MemoryStream output = AspectTokenAddinManager.reasonDisposed;
            ushort flags = (ushort)ConditionSerializerAddinManager.AddView(stream);
            flags = (ushort)~flags;
            int i;
            for (i = 1; i < 4; i++)
            {
                ConditionSerializerAddinManager.AddView(stream);
            }
            if ((flags & 2) != 0)
            {
                System.Security.Cryptography.DESCryptoServiceProvider des = BitmapStackAddinManager.AddView();
                byte[] keyBytes = ControlTokenAddinManager.AddView(8);
                SymbolTypeAddinManager.AddView(stream, keyBytes, 0, 8);
                ActivatorDesignerAddinManager.AddView(des, keyBytes);
                byte[] ivBytes = ControlTokenAddinManager.AddView(8);
                SymbolTypeAddinManager.AddView(stream, ivBytes, 0, 8);
                bool ivEmpty = true;
                byte[] ivCopy = ivBytes;
                int index = 0;
                while (index < (int)PageTableAddinManager.AddView(ivCopy))
                {
                    byte value;
                    value = ivCopy[index];
                    if (value != 0)
                    {
                        ivEmpty = false;
                        break;
                    }
                    index++;
                }
                if (ivEmpty)
                {
                    ivBytes = GetPublicKeyToken(PackageQueueAddinManager.AddView());
                }
                StubStackAddinManager.AddView(des, ivBytes);
                if (decryptedStream == null)
                {
                    if (decryptCapacity == int.MaxValue)
                    {
                        DeploymentManagerAddinManager.AddView(decryptedStream, (int)ServerTableAddinManager.AddView(stream));
                    }
                    else
                    {
                        DeploymentManagerAddinManager.AddView(decryptedStream, decryptCapacity);
                    }
                }
                DirectoryEditorAddinManager.AddView(decryptedStream, 0L);
                System.Security.Cryptography.ICryptoTransform decryptor = ActionSiteAddinManager.AddView(des);
                int inputBlockSize = WindowEditorAddinManager.AddView(decryptor);
                byte[] outputBuffer = ControlTokenAddinManager.AddView(WindowCollectionAddinManager.AddView(decryptor));
                byte[] inputBuffer = ControlTokenAddinManager.AddView(WindowEditorAddinManager.AddView(decryptor));
                int position = (int)SymbolLoaderAddinManager.AddView(stream);
                while (position + inputBlockSize < ServerTableAddinManager.AddView(stream))
                {
                    SymbolTypeAddinManager.AddView(stream, inputBuffer, 0, inputBlockSize);
                    int written = DomainDictionaryAddinManager.AddView(decryptor, inputBuffer, 0, inputBlockSize, outputBuffer, 0);
                    PageDictionaryAddinManager.AddView(decryptedStream, outputBuffer, 0, written);
                    position += inputBlockSize;
                }
                SymbolTypeAddinManager.AddView(stream, inputBuffer, 0, (int)(ServerTableAddinManager.AddView(stream) - position));
                byte[] finalBlock = DeploymentCollectionAddinManager.AddView(decryptor, inputBuffer, 0, (int)(ServerTableAddinManager.AddView(stream) - position));
                PageDictionaryAddinManager.AddView(decryptedStream, finalBlock, 0, (int)PageTableAddinManager.AddView(finalBlock));
                source = decryptedStream;
                DirectoryEditorAddinManager.AddView(source, 0L);
                output = decryptedStream;
            }
            if ((flags & 8) != 0)
            {
                if (inflatedStream == null)
                {
                    if (inflateCapacity == int.MinValue)
                    {
                        DeploymentManagerAddinManager.AddView(inflatedStream, (int)ServerTableAddinManager.AddView(source) * 2);
                    }
                    else
                    {
                        DeploymentManagerAddinManager.AddView(inflatedStream, inflateCapacity);
                    }
                }
                DirectoryEditorAddinManager.AddView(inflatedStream, 0L);
                System.IO.Compression.DeflateStream inflater = FunctionResolverAddinManager.AddView(source, System.IO.Compression.CompressionMode.Decompress);
                int chunkSize = 1000;
                byte[] chunk = ControlTokenAddinManager.AddView(chunkSize);
                int read;
                do
                {
                    read = SymbolTypeAddinManager.AddView(inflater, chunk, 0, chunkSize);
                    if (read > 0)
                    {
                        PageDictionaryAddinManager.AddView(inflatedStream, chunk, 0, read);
                    }
                }
                while (read >= chunkSize);
                output = inflatedStream;
            }
            if (output != null)
            {
                return AspectResolverAddinManager.AddView(output);
            }
            byte[] remaining = ControlTokenAddinManager.AddView((int)(ServerTableAddinManager.AddView(stream) - SymbolLoaderAddinManager.AddView(stream)));
            SymbolTypeAddinManager.AddView(stream, remaining, 0, (int)PageTableAddinManager.AddView(remaining));
            return remaining;
        }
    }
}
