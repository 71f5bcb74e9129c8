namespace TalvaFen.Teleporter
{
    internal sealed class ConstantTable
    {
        internal static readonly byte[] Data;
        internal readonly int reserved;

        static ConstantTable()
        {
            if (Data == null)
            {
                string resourceName = "TGl2ZUluYm94LlRlbGVwb3J0ZXIl";
                byte[] nameBytes = System.Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream resource = System.Reflection.Assembly.
                    GetExecutingAssembly().GetManifestResourceStream(resourceName);
                Data = ResourceDecoder.Decode(97L, resource);
            }
        }

        public ConstantTable()
        {
        }

        internal static int GetInt32(int offset)
        {
            return System.BitConverter.ToInt32(Data, offset);
        }

        internal static long GetInt64(int offset)
        {
            return System.BitConverter.ToInt64(Data, offset);
        }

        internal static float GetSingle(int offset)
        {
            return System.BitConverter.ToSingle(Data, offset);
        }

        internal static double GetDouble(int offset)
        {
            return System.BitConverter.ToDouble(Data, offset);
        }

        internal static void ReadArray(System.Array destination, int offset)
        {
            int length = 0;
            if ((Data[offset] & 0x80) == 0)
            {
                length = Data[offset];
                offset++;
            }
            else if ((Data[offset] & 0x40) == 0)
            {
                length = (Data[offset] & ~0x80) << 8;
                length |= Data[offset + 1];
                offset += 2;
            }
            else
            {
                length = (Data[offset] & ~0xC0) << 24;
                length |= Data[offset + 1] << 16;
                length |= Data[offset + 2] << 8;
                length |= Data[offset + 3];
                offset += 4;
            }
            if (length < 1)
            {
                return;
            }
            System.Buffer.BlockCopy(Data, offset, destination, 0, length);
        }
    }

    internal sealed class StringTable
    {
        internal static readonly byte[] Data;

        static StringTable()
        {
            if (Data == null)
            {
                string resourceName = "TGl2ZUluYm94LlRlbGVwb3J0ZXIk";
                byte[] nameBytes = System.Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream resource = System.Reflection.Assembly.
                    GetExecutingAssembly().GetManifestResourceStream(resourceName);
                Data = ResourceDecoder.Decode(97L, resource);
            }
        }

        public StringTable()
        {
        }

        internal static string GetString(int offset)
        {
            int length = 0;
            if ((Data[offset] & 0x80) == 0)
            {
                length = Data[offset];
                offset++;
            }
            else if ((Data[offset] & 0x40) == 0)
            {
                length = (Data[offset] & ~0x80) << 8;
                length |= Data[offset + 1];
                offset += 2;
            }
            else
            {
                length = (Data[offset] & ~0xC0) << 24;
                length |= Data[offset + 1] << 16;
                length |= Data[offset + 2] << 8;
                length |= Data[offset + 3];
                offset += 4;
            }
            if (length < 1)
            {
                return string.Empty;
            }
            var text = System.Text.Encoding.Unicode.GetString(Data, offset, length);
            return string.Intern(text);
        }
    }

    internal sealed class ResourceDecoder
    {
        private static readonly object syncRoot;

        private static readonly int decryptCapacity;

        private static readonly int inflateCapacity;

        private static readonly System.IO.MemoryStream decryptBuffer;

        private static readonly System.IO.MemoryStream inflateBuffer;

        private static readonly byte reserved;

        static ResourceDecoder()
        {
            decryptBuffer = MethodListSymbolLayout.reasonDisposed;
            inflateBuffer = MethodListSymbolLayout.reasonDisposed;
            decryptCapacity = int.MaxValue;
            inflateCapacity = int.MinValue;
            decryptBuffer = AddinSettingsSymbolLayout.AddView(0);
            inflateBuffer = AddinSettingsSymbolLayout.AddView(0);
            syncRoot = EditorTableSymbolLayout.AddView();
        }

        public ResourceDecoder()
        {
        }

        private static string GetAssemblyName(System.Reflection.Assembly assembly)
        {
            string name = SolutionQueueSymbolLayout.AddView(assembly);
            int commaIndex = EditorOptionsSymbolLayout.AddView(name, ',');
            if (commaIndex >= 0)
            {
                // Remove version from the information as it can differ
                name = AssemblyDictionarySymbolLayout.AddView(name, 0, commaIndex);
            }
            return name;
        }

        private static byte[] GetPublicKeyToken(System.Reflection.Assembly assembly)
        {
            try
            {
                // Look for the public key token
                var assemblyName = SolutionQueueSymbolLayout.AddView(assembly);
                var startIndex = TemplateConverterSymbolLayout.AddView(assemblyName, "PublicKeyToken=");
                if (startIndex < 0)
                {
                    startIndex = TemplateConverterSymbolLayout.AddView(assemblyName, "publickeytoken=");
                }

                if (startIndex < 0)
                {
                    return StreamStackSymbolLayout.reasonDisposed;
                }

                // Get the characters after the '='
                startIndex += 15;

                // If not null
                if (PageProviderSymbolLayout.AddView(assemblyName, startIndex) == 'n' || PageProviderSymbolLayout.AddView(assemblyName, startIndex) == 'N')
                {
                    return StreamStackSymbolLayout.reasonDisposed;
                }

                string publicKeyToken = AssemblyDictionarySymbolLayout.AddView(assemblyName, startIndex, 16);

                // Parse it
                long tokenValue = IconEditorSymbolLayout.AddView(publicKeyToken, System.Globalization.NumberStyles.HexNumber);

                // Get the bytes
                byte[] token = DeploymentInvokerSymbolLayout.AddView(tokenValue);

                DeploymentAttributeSymbolLayout.AddView(token);

                return token;
            }
            catch { }
            return null;
        }

        internal static byte[] DecodeLocked(System.IO.Stream stream)
        {
            byte[] result;
            object lockObject;
            RegistryAttributeSymbolLayout.AddView(lockObject = syncRoot);
            try
            {
                result = DecodeCore(97L, stream);
            }
            finally
            {
                PluginTableSymbolLayout.AddView(lockObject);
            }
            return result;
        }

        internal static byte[] Decode(long tag, System.IO.Stream stream)
        {
            try
            {
                return DecodeLocked(stream);
            }
            catch (System.Security.HostProtectionException)
            {
                return DecodeCore(97L, stream);
            }
        }

        internal static byte[] DecodeCore(long tag, System.IO.Stream stream)
        {
            System.IO.Stream source = stream;
            System.IO.MemoryStream output = MethodListSymbolLayout.reasonDisposed;
            ushort flags = (ushort)ToolbarFactorySymbolLayout.AddView(stream);
            flags = (ushort)~flags;
            for (int i = 1; i < 4; i++)
            {
                int skipped = ToolbarFactorySymbolLayout.AddView(stream);
            }
            if ((flags & 2) != 0)
            {
                System.Security.Cryptography.DESCryptoServiceProvider des = RegistryEventArgsSymbolLayout.AddView();
                byte[] key = GroupTypeSymbolLayout.AddView(8);
                int keyRead = ActionDictionarySymbolLayout.AddView(stream, key, 0, 8);
                MemorySettingsSymbolLayout.AddView(des, key);
                byte[] iv = GroupTypeSymbolLayout.AddView(8);
                int ivRead = ActionDictionarySymbolLayout.AddView(stream, iv, 0, 8);
                bool ivEmpty = true;
                byte[] ivBytes = iv;
                for (int index = 0; index < (int)StubScopeSymbolLayout.AddView(ivBytes); index++)
                {
                    byte current = ivBytes[index];
                    if (current != 0)
                    {
                        ivEmpty = false;
                        break;
                    }
                }
                if (ivEmpty)
                {
                    iv = GetPublicKeyToken(FormInvokerSymbolLayout.AddView());
                }
                ProjectListSymbolLayout.AddView(des, iv);
                if (decryptBuffer == null)
                {
                    if (decryptCapacity == int.MaxValue)
                    {
                        ContextInfoSymbolLayout.AddView(decryptBuffer, (int)StubAttributeSymbolLayout.AddView(stream));
                    }
                    else
                    {
                        ContextInfoSymbolLayout.AddView(decryptBuffer, decryptCapacity);
                    }
                }
                PageSerializerSymbolLayout.AddView(decryptBuffer, 0L);
                System.Security.Cryptography.ICryptoTransform decryptor = ActivityDesignerSymbolLayout.AddView(des);
                int blockSize = SolutionEventArgsSymbolLayout.AddView(decryptor);
                byte[] outputBlock = GroupTypeSymbolLayout.AddView(ToolboxTokenSymbolLayout.AddView(decryptor));
                byte[] inputBlock = GroupTypeSymbolLayout.AddView(SolutionEventArgsSymbolLayout.AddView(decryptor));
                int position = (int)ReferenceDesignerSymbolLayout.AddView(stream);
                while (position + blockSize < StubAttributeSymbolLayout.AddView(stream))
                {
                    int blockRead = ActionDictionarySymbolLayout.AddView(stream, inputBlock, 0, blockSize);
                    int outputCount = TemplateQueueSymbolLayout.AddView(decryptor, inputBlock, 0, blockSize, outputBlock, 0);
                    BuilderManagerSymbolLayout.AddView(decryptBuffer, outputBlock, 0, outputCount);
                    position += blockSize;
                }
                int lastRead = ActionDictionarySymbolLayout.AddView(stream, inputBlock, 0, (int)(StubAttributeSymbolLayout.AddView(stream) - position));
                byte[] finalBlock = MenuItemStackSymbolLayout.AddView(decryptor, inputBlock, 0, (int)(StubAttributeSymbolLayout.AddView(stream) - position));
                BuilderManagerSymbolLayout.AddView(decryptBuffer, finalBlock, 0, (int)StubScopeSymbolLayout.AddView(finalBlock));
                source = decryptBuffer;
                PageSerializerSymbolLayout.AddView(source, 0L);
                output = decryptBuffer;
            }
            if ((flags & 8) != 0)
            {
                if (inflateBuffer == null)
                {
                    if (inflateCapacity == int.MinValue)
                    {
                        ContextInfoSymbolLayout.AddView(inflateBuffer, (int)StubAttributeSymbolLayout.AddView(source) * 2);
                    }
                    else
                    {
                        ContextInfoSymbolLayout.AddView(inflateBuffer, inflateCapacity);
                    }
                }
                PageSerializerSymbolLayout.AddView(inflateBuffer, 0L);
                System.IO.Compression.DeflateStream inflater = DriveEventArgsSymbolLayout.AddView(source,
                    System.IO.Compression.CompressionMode.Decompress);
                int bufferSize = 1000;
                byte[] chunk = GroupTypeSymbolLayout.AddView(bufferSize);
                int read;
                do
                {
                    read = ActionDictionarySymbolLayout.AddView(inflater, chunk, 0, bufferSize);
                    if (read > 0)
                    {
                        BuilderManagerSymbolLayout.AddView(inflateBuffer, chunk, 0, read);
                    }
                } while (read >= bufferSize);
                output = inflateBuffer;
            }
            if (output != null)
            {
                return AddinDesignerSymbolLayout.AddView(output);
            }
            byte[] raw = GroupTypeSymbolLayout.AddView((int)(StubAttributeSymbolLayout.AddView(stream) - ReferenceDesignerSymbolLayout.AddView(stream)));
            int rawRead = ActionDictionarySymbolLayout.AddView(stream, raw, 0, (int)StubScopeSymbolLayout.AddView(raw));
            return raw;
        }
    }
}
