/*
 * OutlookAttachmentRecord describes one attachment by file name, size and position, fixed at
 * construction. FileSize and AttachmentId give the view its own names for Size and Position, and
 * Equals compares records by value.
 */
using System;

namespace TalvaFen.Data.Objects.Objects
{
    public class OutlookAttachmentRecord : IEquatable<OutlookAttachmentRecord>
    {
        public OutlookAttachmentRecord(string fileName, long size, int position)
        {
            FileName = fileName;
            Size = size;
            Position = position;
        }

        public long Size
        {
            get;
            private set;
        }
        public string FileName
        {
            get;
            private set;
        }
        public int Position
        {
            get;
            private set;
        }

        // The View's names of the same values
        public long FileSize
        {
            get { return Size; }
        }

        public int AttachmentId
        {
            get { return Position; }
        }

        /// <summary>
        /// Two records are equal only when size, file name and position all match. The static
        /// string.Equals is an ordinal, case-sensitive comparison in which two null names count as
        /// equal, and a null other gives false.
        /// </summary>
        public bool Equals(OutlookAttachmentRecord other)
        {
            if (other == null)
            {
                return false;
            }

            if (Size == other.Size)
            {
                if (string.Equals(FileName, other.FileName))
                {
                    return Position == other.Position;
                }
            }

            return false;
        }
    }
}
