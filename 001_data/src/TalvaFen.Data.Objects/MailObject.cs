using System;

namespace TalvaFen.Data.Objects
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class MailObjectAttribute : Attribute
    {
        public MailObjectAttribute()
        {
            FieldName = MailIndexFields.body;   //Field name needed for lucene
            Searchable = true;
            Stored = false;
            MultipleValues = false;
            TermVector = false; 
        }

        public MailIndexFields FieldName { get; set; }

        public bool Stored { get; set; }

        // Break up strings into individual tokens.
        public bool Searchable { get; set; }

        // Allow multiple values with the same key.
        public bool MultipleValues { get; set; }

        // Term vector tokens.
        public bool TermVector { get; set; }
    }
}
