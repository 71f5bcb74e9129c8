/*
 * Declares seven sealed classes, each with a single static readonly field typed as the class
 * itself. No field has an initializer and no class has a static constructor, so every field is
 * null. A static readonly field can only be set inside its own class, so nothing else can change
 * that.
 */
using System.Windows.Controls;

namespace TalvaFen.Plugins
{
    sealed class EditorAttributeStreamManager
    {
        /// <summary>
        /// Because the class is sealed and nothing can derive from it, protected internal reaches
        /// no further than internal: any code in this assembly.
        /// </summary>
        protected internal static readonly EditorAttributeStreamManager rootValues;
    }

    sealed class EditorContextStreamManager
    {
        internal static readonly EditorContextStreamManager rootValues;
    }

    sealed class EditorOptionsStreamManager
    {
        internal static readonly EditorOptionsStreamManager rootValues;
    }

    sealed class EditorSettingsStreamManager
    {
        internal static readonly EditorSettingsStreamManager rootValues;
    }

    sealed class EditorTableStreamManager
    {
        internal static readonly EditorTableStreamManager rootValues;
    }

    sealed class EditorTreeStreamManager
    {
        internal static readonly EditorTreeStreamManager rootValues;
    }

    sealed class EditorTypeStreamManager
    {
        protected internal static readonly EditorTypeStreamManager rootValues;
    }
}
