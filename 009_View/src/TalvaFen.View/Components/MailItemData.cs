/*
 * Carries one mail item's entry id, icon type, attachment name and display text as an EventArgs
 * payload, with plain settable properties over the backing fields.
 */
using System;
using TalvaFen.Data.Objects;

namespace TalvaFen.View.Components
{
    public class MailItemData : EventArgs
    {
        private string _mailItemText;
        private IconType _icon;
        private string _attachmentName;
        private string _entryId;

        /// <summary>
        /// Gives a usable blank item, with empty strings rather than nulls and the icon set to
        /// UnRead.
        /// </summary>
        public MailItemData()
        {
            _entryId = string.Empty;
            _mailItemText = string.Empty;
            _icon = IconType.UnRead;
            _attachmentName = string.Empty;
        }

        /// <summary>
        /// Stores each argument as given, without checks, so a null passed here stays null, unlike
        /// the defaults above.
        /// </summary>
        public MailItemData(string entryId, IconType iconType, string attachmentName, string text)
        {
            _attachmentName = attachmentName;
            _icon = iconType;
            _mailItemText = text;
            _entryId = entryId;
        }

        public string entryId
        {
            get {return _entryId;}
            set {_entryId = value;}
        }

        public IconType icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        public string attachmentName
        {
            get { return _attachmentName; }
            set { _attachmentName = value; }
        }

        public string mailItemText
        {
            get { return _mailItemText; }
            set { _mailItemText = value; }
        }
    }
}
