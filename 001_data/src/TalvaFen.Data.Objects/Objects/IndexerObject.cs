namespace TalvaFen.Data.Objects.Objects
{
    /// <summary>
    /// Describes how a mail record property is written to the index:
    /// field name, whether it is stored, searchable, multi-valued,
    /// has a term vector, and its value
    /// </summary>
    public sealed class IndexerObject
    {
        private MailIndexFields fieldName;
        private bool stored;
        private bool searchable;
        private bool multipleValues;
        private bool termVector;
        private object value;
        private string propertyName;

        /// <summary>
        /// Initializes a new instance of the <see cref="IndexerObject"/> class.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        public IndexerObject(MailIndexFields fieldName, string propertyName, bool isStored, bool isSearchable, bool isCollection, bool isTermVector, object value)
        {
            this.PropertyName = propertyName;

            //fields with value
            this.FieldName = fieldName;

            //optional fields specified in class constructor
            this.Stored = isStored;
            this.Searchable = isSearchable;
            this.MultipleValues = isCollection;
            this.TermVector = isTermVector;

            this.Value = value;
        }

        /// <summary>
        /// Gets or sets the name of the property
        /// </summary>
        public string PropertyName
        {
            get
            {
                return propertyName;
            }
            private set
            {
                propertyName = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the field in the document
        /// </summary>
        public MailIndexFields FieldName
        {
            get
            {
                return fieldName;
            }
            private set
            {
                fieldName = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the field is to be stored
        /// </summary>
        public bool Stored
        {
            get
            {
                return stored;
            }
            private set
            {
                stored = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the field is to be searched explicitly
        /// </summary>
        public bool Searchable
        {
            get
            {
                return searchable;
            }
            private set
            {
                searchable = value;
            }
        }

        /// <summary>
        /// Gets or sets whether there will be multiple fields with the same name
        /// </summary>
        public bool MultipleValues
        {
            get
            {
                return multipleValues;
            }
            private set
            {
                multipleValues = value;
            }
        }

        /// <summary>
        /// Gets or sets whether term vector will be calculated
        /// </summary>
        public bool TermVector
        {
            get
            {
                return termVector;
            }
            private set
            {
                termVector = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the MailRecord property being saved
        /// </summary>
        public object Value
        {
            get
            {
                return value;
            }
            private set
            {
                this.value = value;
            }
        }
    }
}
