namespace TalvaFen.Plugins.SocialView
{
	internal sealed class ToolboxManagerAddinManager
	{
		protected internal static readonly ToolboxManagerAddinManager reasonDisposed;
		internal static readonly ToolboxManagerAddinManager logInstance;
	}

	internal sealed class ToolboxSerializerAddinManager
	{
		protected internal static readonly ToolboxSerializerAddinManager reasonDisposed;
	}

	internal sealed class ToolboxSetAddinManager
	{
		protected internal static readonly ToolboxSetAddinManager reasonDisposed;
	}

	internal sealed class TreeNodeContextAddinManager
	{
		internal static readonly TreeNodeContextAddinManager reasonDisposed;
	}
	
	internal sealed class TreeNodeFactoryAddinManager
	{
		protected internal static readonly TreeNodeFactoryAddinManager reasonDisposed;
	}

	internal sealed class TreeNodeSerializerAddinManager
	{
		protected internal static readonly TreeNodeSerializerAddinManager reasonDisposed;
		internal static readonly TreeNodeSerializerAddinManager logInstance;
	}

	internal sealed class TreeNodeSetAddinManager
	{
		internal static readonly TreeNodeSetAddinManager reasonDisposed;
	}

	internal sealed class VectorAttributeAddinManager
	{
		protected internal static readonly VectorAttributeAddinManager reasonDisposed;
	}

	internal sealed class VectorInfoAddinManager
	{
		internal static readonly VectorInfoAddinManager reasonDisposed;
	}

	internal sealed class VectorQueueAddinManager
	{
		internal static readonly VectorQueueAddinManager reasonDisposed;
	}

	internal sealed class ViewLoaderAddinManager
	{
		protected internal static readonly ViewLoaderAddinManager reasonDisposed;
	}

	internal sealed class ViewResolverAddinManager
	{
		internal static readonly ViewResolverAddinManager reasonDisposed;
	}

	internal sealed class ViewSettingsAddinManager
	{
		protected internal static readonly ViewSettingsAddinManager reasonDisposed;
	}

	internal sealed class WindowConverterAddinManager
	{
		internal static readonly WindowConverterAddinManager reasonDisposed;
	}

	internal sealed class WindowHelperAddinManager
	{
		internal static readonly WindowHelperAddinManager reasonDisposed;
	}

	internal sealed class WindowLayoutAddinManager
	{
		protected internal static readonly WindowLayoutAddinManager reasonDisposed;
	}

	internal sealed class WindowQueueAddinManager
	{
		protected internal static readonly WindowQueueAddinManager reasonDisposed;
	}

	internal sealed class WindowResolverAddinManager
	{
		protected internal static readonly WindowResolverAddinManager reasonDisposed;
	}

	internal sealed class WindowSettingsAddinManager
	{
		internal static readonly WindowSettingsAddinManager reasonDisposed;
	}

	internal sealed class XmlFileAttributeAddinManager
	{
		protected internal static readonly XmlFileAttributeAddinManager reasonDisposed;
	}

	internal sealed class XmlFileFactoryAddinManager
	{
		protected internal static readonly XmlFileFactoryAddinManager reasonDisposed;
	}

	internal sealed class XmlFileLoaderAddinManager
	{
		protected internal static readonly XmlFileLoaderAddinManager reasonDisposed;
	}

	internal sealed class XmlFileTableAddinManager
	{
		protected internal static readonly XmlFileTableAddinManager reasonDisposed;
	}

	internal sealed class XmlFileTreeAddinManager
	{
		protected internal static readonly XmlFileTreeAddinManager reasonDisposed;
	}
}
