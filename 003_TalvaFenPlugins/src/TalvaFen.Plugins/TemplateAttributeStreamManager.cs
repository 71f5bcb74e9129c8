using System;
using TalvaFen.PluginCore.Structures;
using TalvaFen.Data.Objects;
using TalvaFen.PluginCore.LiveStore.LiveStore;
using System.Windows.Controls;
using FirstFloor.ModernUI.Presentation;
using TalvaFen.PluginCore.LiveStore.Popups;

namespace TalvaFen.Plugins
{
    internal sealed class TemplateAttributeStreamManager
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(ILivePlugin).TypeHandle;
        }
    }
}
