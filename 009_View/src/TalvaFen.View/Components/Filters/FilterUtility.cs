/*
 * Applies the user's filter settings to mail conversations, attachment items and link items for
 * the view, through one shared instance. Each Filter method reads the same kinds of options from
 * the filter object: sender, favourites, To/CC/BCC flags, a date range or a last-days window, read
 * status, referenced-mail options, file names and keyword. It narrows the input step by step, each
 * step working on the previous step's result. FilterConversations chains deferred LINQ predicates
 * that only run at the final ToList, while FilterAttachments and FilterLinks build a new list
 * after each step. Referenced-mail ids are fetched from AccountSettings on every call, and
 * GetAttachments turns one mail record's attachments into AttachmentItem rows matched by file
 * names or keyword.
 */
namespace TalvaFen.View.Components.Filters
{
    using TalvaFen.Data.Objects;
    using TalvaFen.Data.Objects.Objects;
    using TalvaFen.Data.Virtuallization.Core;
    using TalvaFen.Logging;
    using TalvaFen.Utilities;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows;

    /// <summary>
    /// This class mainly contains the thread safe logic to apply the input filter on the utility
    /// Singleton class to use the shared components
    /// </summary>
    public class FilterUtility
    {
        /// <summary>
        /// Private so that the static field below is the only instance; callers reach it through
        /// Instance.
        /// </summary>
        private FilterUtility()
        { }

        /// <summary>
        /// Created once by the static initializer when the class is first used and never replaced.
        /// The class has no other fields, so calls through the shared instance keep no state
        /// between them.
        /// </summary>
        private static readonly FilterUtility instance = new FilterUtility();

        public static FilterUtility Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// This method will filter the conversations and return the filtered records
        /// </summary>
        /// <param name="id"> Account Id </param>
        /// <param name="filter"> filter query </param>
        /// <param name="originalConversationsList"> Conversation list </param>
        /// <param name="ignoreReferencedMails"> Set True : Ignore the referenced mails in filtering, False : filter referenced mails </param>
        /// <returns> Filter results </returns>
        public IList<OutlookMailRecord> FilterConversations(string id, filter filter, VirtualCollection<OutlookMailRecord> originalConversationsList, bool ignoreReferencedMails)
        {
            int startTime = Environment.TickCount;
            string keyword = filter.Keyword;
            string emailAddress = filter.EmailAddress;
            IEnumerable<string> emailAddresses = filter.EmailAddresses;
            bool isFavorite = filter.FavoriteSendersOnly;
            bool isTo = filter.To_Operator;
            bool isCC = filter.CC_Operator;
            bool isBCC = filter.BCC_Operator;
            bool isAttachmentAvailable = filter.AttachmentAvailable;
            bool isWithoutReference = filter.WithoutReferencedMails;
            bool isWithReference = filter.WithReferencedMails;
            bool hasReferencedMails = filter.EmailConversationReference;
            // When the caller asks to ignore referenced mails, the conversation-reference option
            // is dropped whatever the filter says. This also changes how includeAll is worked out
            // further down.
            if (ignoreReferencedMails)
            {
                hasReferencedMails = false;
            }
            // Referenced ids are read fresh on each call. A null answer becomes an empty list so
            // the Contains checks in the predicates below never meet null.
            List<int> referencedIds = AccountSettings.Instance.GetReferencedMailIds(false);
            referencedIds = referencedIds ?? new List<int>();
            int readStatus = filter.ReadStatus;
            int days = filter.Days;
            // Zero means no bound; the range step applies only when both ticks end up positive.
            long ticksFrom = 0;
            long ticksTo = 0;
            string fileNames = filter.FileNames;

            if (!string.IsNullOrEmpty(filter.DateFrom))
            {
                // Text that does not parse leaves ticksFrom at 0, so a bad date turns the range
                // step off instead of failing, and the days window is used instead.
                long.TryParse(filter.DateFrom, out ticksFrom);
            }
            if (!string.IsNullOrEmpty(filter.DateTo))
            {
                long.TryParse(filter.DateTo, out ticksTo);
            }

            // Only the first Count items of the virtual collection are taken. Nothing runs here:
            // the chain below stays deferred until the ToList near the end.
            IEnumerable<OutlookMailRecord> selRecords = originalConversationsList.Items.Take(originalConversationsList.Count);

            /// Filter = From address
            if (!string.IsNullOrEmpty(filter.FromEMail))
            {
                // Exact sender match, ignoring case. From here on the source is a PLINQ query, so
                // record order is not kept until OrderByDescending sets it again.
                selRecords = selRecords.AsParallel().Where(delegate(OutlookMailRecord c)
                {
                    return string.Compare(filter.FromEMail, c.FromEmail, true) == 0;
                });
            }

            if (isFavorite)
            {
                selRecords = selRecords.Where(delegate(OutlookMailRecord c)
                {
                    // The favourite check runs per record when the query is finally enumerated,
                    // against AccountSettings as it is at that time.
                    return AccountSettings.Instance.IsFavoriteSender(c.FromEmail);
                });
            }

            /// Filter = To || CC
            if (isBCC)
            {
                // With BCC chosen, a record is kept only when its To list is empty, its CC list is
                // not empty, and CC holds any of the filter's addresses. The To and CC options are
                // not looked at in this case.
                selRecords = selRecords.Where(delegate(OutlookMailRecord c)
                {
                    if (c.To.Count == 0)
                    {
                        if (c.CC.Count != 0)
                        {
                            return c.CC.ContainsAny(emailAddresses);
                        }
                    }
                    return false;
                });
            }
            else
            {
                // Each stays null unless its option is set; the branches below decide which one
                // replaces selRecords.
                IEnumerable<OutlookMailRecord> toRecords = null;
                IEnumerable<OutlookMailRecord> ccRecords = null;

                if (isTo)
                {
                    toRecords = selRecords.Where(delegate(OutlookMailRecord c)
                    {
                        return c.To.ContainsAny(emailAddresses);
                    });
                }
                if (isCC)
                {
                    ccRecords = selRecords.Where(delegate(OutlookMailRecord c)
                    {
                        return c.CC.ContainsAny(emailAddresses);
                    });
                }

                // With both options, a record qualifies through either list, and Union keeps a
                // record found in both only once. With neither option, selRecords is left
                // unchanged.
                if (isTo & isCC)
                {
                    if (ccRecords == null || toRecords == null)
                    {
                        LoggingHelper.Instance.Warn("Search results are null: {0}, {1}", ccRecords, toRecords);
                    }
                    else
                    {
                        selRecords = ccRecords.Union(toRecords);
                    }
                }
                else
                {
                    // At most one of the two flags is true here, so at most one of these
                    // assignments runs.
                    if (isCC)
                    {
                        selRecords = ccRecords;
                    }
                    if (isTo)
                    {
                        selRecords = toRecords;
                    }
                }
            }

            /// Substitute the dateless records
            if (ticksFrom > 0 && ticksTo > 0)
            {
                // Both ends are inclusive: ticksFrom 100 and ticksTo 200 keep DateOfMail values
                // 100 through 200. An explicit range takes priority over the days option.
                selRecords = selRecords.Where(delegate(OutlookMailRecord c)
                {
                    if (c.DateOfMail >= ticksFrom)
                    {
                        return c.DateOfMail <= ticksTo;
                    }
                    return false;
                });
            }
            else if (days != 0)
            {
                // The window covers the last days days up to now, both ends inclusive. For
                // example, days 7 gives firstTicks = now minus 7 × 864,000,000,000 ticks. Now is
                // captured when the query is built, not when it runs.
                long lastTicks = DateTime.Now.Ticks;
                long firstTicks = lastTicks - days * TimeSpan.TicksPerDay;
                selRecords = selRecords.Where(delegate(OutlookMailRecord c)
                {
                    if (c.DateOfMail >= firstTicks)
                    {
                        return c.DateOfMail <= lastTicks;
                    }
                    return false;
                });
            }

            /// Filter = UnRead/Read
            if (readStatus == 0 || readStatus == 1)
            {
                // Only the values 0 and 1 restrict the list; any other read status, such as 2,
                // leaves all records in.
                selRecords = selRecords.Where(delegate(OutlookMailRecord c)
                {
                    return c.ReadStatus == readStatus;
                });
            }

            /// Records with attachments
            if (!string.IsNullOrWhiteSpace(fileNames) | isAttachmentAvailable)
            {
                // The attachment flag and the file-name list act independently. Either one alone
                // narrows the list, and with both, a mail must have an attachment and a matching
                // name.
                if (isAttachmentAvailable)
                {
                    selRecords = selRecords.Where(delegate(OutlookMailRecord c)
                    {
                        return c.HasAttachment;
                    });
                }
                // fileNames may be null when only the attachment flag is set, hence the
                // empty-string fallback. Empty pieces between separators are dropped.
                string[] fileNameList = (fileNames ?? string.Empty).Split(Functions.SemicolonToken, StringSplitOptions.RemoveEmptyEntries);
                if (fileNameList.Length != 0)
                {
                    // Each mail is paired with the file names of its attachments so MatchesAny can
                    // test the whole set; afterwards only the mail itself is kept.
                    selRecords = selRecords
                        .Select(c => new { Mail = c, FileNames = c.Attachments.Select(a => a.FileName) })
                        .Where(c => c.FileNames.MatchesAny(fileNameList))
                        .Select(c => c.Mail);
                }
            }

            IEnumerable<OutlookMailRecord> grpByRecords = null;
            // includeAll decides whether the referenced-mail step is skipped. By default it is
            // true when the with and without options agree.
            bool includeAll = isWithoutReference == isWithReference;
            if (!ignoreReferencedMails)
            {
                bool[] referenceOptions = new bool[] { isWithoutReference, isWithReference, hasReferencedMails };
                // When referenced mails are not ignored, the step is skipped only if all three
                // options agree. Example: without true, with true and conversation reference false
                // give includeAll false, so the union below is built.
                includeAll = referenceOptions.All(delegate(bool option)
                {
                    return option == hasReferencedMails;
                });
            }

            ///Records with/without Referenced mails
            if (includeAll)
            {
                grpByRecords = selRecords;
            }
            else
            {
                IEnumerable<OutlookMailRecord> mailsWithoutRefMails = null;
                IEnumerable<OutlookMailRecord> mailsWithRefMails = null;
                IEnumerable<OutlookMailRecord> mailsReferencingAddress = null;
                // An empty list seeds the unions; if no option adds anything, the result is empty.
                grpByRecords = new List<OutlookMailRecord>();

                if (isWithoutReference)
                {
                    // When an address is given, the without-reference set is further limited to
                    // mails sent from that address, compared without case.
                    if (!string.IsNullOrWhiteSpace(emailAddress))
                    {
                        mailsWithoutRefMails = selRecords.Where(delegate(OutlookMailRecord c)
                        {
                            if (!referencedIds.Contains(c.MailId))
                            {
                                return string.Compare(c.FromEmail, emailAddress, true) == 0;
                            }
                            return false;
                        });
                    }
                    else
                    {
                        mailsWithoutRefMails = selRecords.Where(delegate(OutlookMailRecord c)
                        {
                            return !referencedIds.Contains(c.MailId);
                        });
                    }
                    // Union yields no duplicates, so a record picked by several options appears
                    // once.
                    grpByRecords = grpByRecords.Union(mailsWithoutRefMails);
                }
                if (isWithReference)
                {
                    mailsWithRefMails = selRecords.Where(delegate(OutlookMailRecord c)
                    {
                        return referencedIds.Contains(c.MailId);
                    });
                    grpByRecords = grpByRecords.Union(mailsWithRefMails);
                }
                if (hasReferencedMails)
                {
                    // This whole option is skipped when the filter's own address IsIn the address
                    // list.
                    if (!emailAddress.IsIn(emailAddresses))
                    {
                        // Keeps a record sent from the filter address or from any listed address,
                        // or one that has the filter address as a key in its CC or To.
                        mailsReferencingAddress = selRecords.AsParallel().Where(delegate(OutlookMailRecord c)
                        {
                            if (!string.Equals(c.FromEmail, emailAddress, StringComparison.OrdinalIgnoreCase))
                            {
                                if (!c.FromEmail.IsIn(emailAddresses))
                                {
                                    if (!c.CC.ContainsKey(emailAddress))
                                    {
                                        return c.To.ContainsKey(emailAddress);
                                    }
                                    return true;
                                }
                            }
                            return true;
                        });
                        grpByRecords = grpByRecords.Union(mailsReferencingAddress);
                    }
                }
            }

            // Newest first by DateOfMail; this also restores a defined order after the parallel
            // steps above.
            IEnumerable<OutlookMailRecord> oFinalRecords = grpByRecords.OrderByDescending(delegate(OutlookMailRecord c)
            {
                return c.DateOfMail;
            });

            bool useBodyText;
            // The account id prefix picks the text the keyword is searched in. The A and B types
            // use BodyText, the C type uses Body, and any other id is logged and treated like A
            // and B.
            if (id.StartsWith("AccountTypeA") || id.StartsWith("AccountTypeB"))
            {
                useBodyText = true;
            }
            else if (id.StartsWith("AccountTypeC"))
            {
                useBodyText = false;
            }
            else
            {
                LoggingHelper.Instance.Warn("Unknown account type: {0}", id);
                useBodyText = true;
            }

            /// Filter = Keyword
            if (!string.IsNullOrWhiteSpace(keyword))
            {
                // The keyword matches as an ordinal, case-insensitive substring. Null records and
                // records with blank content never match.
                oFinalRecords = oFinalRecords.Where(delegate(OutlookMailRecord c)
                {
                    if (c != null)
                    {
                        string content;
                        if (useBodyText)
                        {
                            content = c.BodyText;
                        }
                        else
                        {
                            content = c.Body;
                        }
                        if (!string.IsNullOrWhiteSpace(content))
                        {
                            return content.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) > -1;
                        }
                    }
                    return false;
                });
            }

            IList<OutlookMailRecord> returnIList;
            try
            {
                // Every deferred predicate above, including the favourite and referenced-id
                // lookups, runs here. An out-of-memory error raised in any of them therefore lands
                // in the catch below.
                returnIList = oFinalRecords.ToList();
            }
            catch (System.OutOfMemoryException)
            {
                string cause = "Not enough memory to filter the conversations.";
                // A 4-byte pointer means a 32-bit process, so the message adds the 64-bit hint.
                if (IntPtr.Size == 4)
                {
                    cause = string.Concat(cause, " Please use the 64-bit version.");
                }

                // The failure is recorded as a system message and logged, the user sees the same
                // text in a dialog, and the caller gets an empty list instead of an exception.
                ProviderService.Instance.AddSystemMessage(null, "Filter", "Conversations", "OutOfMemory", true, cause, DateTime.Now, null);
                LoggingHelper.Instance.Error(new OutOfMemoryException("Filter conversations ran out of memory"));
                MessageBoxResult result = DialogHelper.ShowMessage(DialogHelper.Owner, cause, MessageBoxButton.OK);
                return new List<OutlookMailRecord>();
            }
            catch
            {
                // Any other exception propagates unchanged.
                throw;
            }
            return returnIList;
        }

        /// <summary>
        /// This method will filter the attachments and return the filtered records
        /// </summary>
        /// <param name="filter"> filter query </param>
        /// <param name="originalAttachmentList"> speicifc mail record attachment records </param>
        /// <returns> Filter results </returns>
        public IList<AttachmentItem> FilterAttachments(filter filter, IList<AttachmentItem> originalAttachmentList)
        {
            int startTime = Environment.TickCount;
            string keyword = filter.Keyword;
            // Works on a copy, so the caller's list is untouched. Each step below rebuilds
            // selectedList with ToList.
            IList<AttachmentItem> selectedList = originalAttachmentList.ToList();

            /// Filter = From address
            if (selectedList.Count > 0)
            {
                if (!string.IsNullOrEmpty(filter.FromEMail))
                {
                    // Sender compared without case.
                    selectedList = selectedList.AsParallel().Where(delegate(AttachmentItem attachment)
                    {
                        return string.Compare(attachment.FromEmail, filter.FromEMail, true) == 0;
                    }).ToList();
                }
            }

            /// Filter = UnRead/Read
            if (filter.ReadStatus != 2)
            {
                // Unlike the conversation and link filters, any read status other than 2 filters
                // here. For example, 3 keeps only attachments whose read status is 3.
                selectedList = selectedList.AsParallel().Where(delegate(AttachmentItem attachment)
                {
                    return filter.ReadStatus == attachment.ReadStatus;
                }).ToList();
            }

            /// Records with/without Referenced mails
            if (filter.WithReferencedMails != filter.WithoutReferencedMails)
            {
                // This step runs only when exactly one of the with/without options is set; with
                // both or neither, every attachment passes. The ids are fetched with argument true
                // here, unlike the other two methods.
                List<int> referencedIds = AccountSettings.Instance.GetReferencedMailIds(true);
                if (filter.WithReferencedMails)
                {
                    selectedList = selectedList.AsParallel().Where(delegate(AttachmentItem attachment)
                    {
                        // IndexOf gives -1 when the mail id is absent, so != -1 keeps referenced
                        // mails and == -1 below keeps the rest.
                        return referencedIds.IndexOf(attachment.MailId) != -1;
                    }).ToList();
                }
                else
                {
                    selectedList = selectedList.AsParallel().Where(delegate(AttachmentItem attachment)
                    {
                        return referencedIds.IndexOf(attachment.MailId) == -1;
                    }).ToList();
                }
            }

            /// Filter = To || CC
            if (selectedList.Count > 0)
            {
                if (filter.BCC_Operator)
                {
                    // BCC keeps an attachment whose Bcc is null or whose To list is empty,
                    // provided its CC keys include any filter address. Because || short-circuits,
                    // ToAddresses is not read when Bcc is null.
                    selectedList = selectedList.AsParallel().Where(delegate(AttachmentItem attachment)
                    {
                        if (attachment.Bcc == null || attachment.ToAddresses.Count == 0)
                        {
                            if (attachment.CC != null)
                            {
                                return attachment.CC.Select(c => c.Key).ContainsAny(filter.EmailAddresses);
                            }
                        }
                        return false;
                    }).ToList();
                }
                else if (filter.CC_Operator != filter.To_Operator)
                {
                    if (filter.CC_Operator)
                    {
                        selectedList = selectedList.AsParallel().Where(delegate(AttachmentItem attachment)
                        {
                            if (attachment.CC != null)
                            {
                                return attachment.CC.Select(c => c.Key).ContainsAny(filter.EmailAddresses);
                            }
                            return false;
                        }).ToList();
                    }
                    else if (filter.To_Operator)
                    {
                        selectedList = selectedList.AsParallel().Where(delegate(AttachmentItem attachment)
                        {
                            if (attachment.ToAddresses != null)
                            {
                                return attachment.ToAddresses.Select(c => c.Key).ContainsAny(filter.EmailAddresses);
                            }
                            return false;
                        }).ToList();
                    }
                }
            }

            /// Filter = Last days
            if (selectedList.Count > 0)
            {
                if (filter.Days != 0)
                {
                    long lastTicks = DateTime.Now.Ticks;
                    long firstTicks = lastTicks - filter.Days * TimeSpan.TicksPerDay;
                    // Both ends are exclusive here. For example, days 1 keeps items dated strictly
                    // after 24 hours ago and strictly before now.
                    selectedList = selectedList.AsParallel().Where(delegate(AttachmentItem attachment)
                    {
                        if (attachment.DateTicks > firstTicks)
                        {
                            return attachment.DateTicks < lastTicks;
                        }
                        return false;
                    }).ToList();
                }
            }

            /// Filter = File names
            if (selectedList.Count > 0)
            {
                if (!string.IsNullOrEmpty(filter.FileNames))
                {
                    string[] fileNameList = filter.FileNames.Split(Functions.SemicolonToken, StringSplitOptions.RemoveEmptyEntries);
                    if (fileNameList != null)
                    {
                        List<AttachmentItem> filteredList = new List<AttachmentItem>();
                        if (fileNameList.Count() != 0)
                        {
                            // An attachment is kept when its own FileName matches any entry of the
                            // split list.
                            var matchingAttachments = selectedList.AsParallel().Where(delegate(AttachmentItem attachment)
                            {
                                return attachment.FileName.MatchesAny(fileNameList);
                            });
                            filteredList.AddRange(matchingAttachments.ToList());
                        }
                        selectedList = filteredList;
                    }
                }
            }

            /// Filter = Keyword
            if (!string.IsNullOrWhiteSpace(keyword))
            {
                // Keyword is an ordinal, case-insensitive substring of the file name. Null entries
                // and null names are dropped.
                selectedList = selectedList.Where(delegate(AttachmentItem attachment)
                {
                    if (attachment != null)
                    {
                        string fileName = attachment.FileName;
                        if (fileName != null)
                        {
                            return fileName.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) > -1;
                        }
                    }
                    return false;
                }).ToList();
            }

            // Logs the elapsed ticks together with the input and output counts.
            LoggingHelper.Instance.Performance(startTime, Environment.TickCount, "AttachmentFilters", originalAttachmentList.Count, selectedList.Count);
            return selectedList;
        }

        /// <summary>
        /// Builds AttachmentItem rows for one mail record. With a file-name filter that splits into
        /// at least one name, only matching attachments are returned, the keyword is ignored, and
        /// the result is null when none match. Otherwise attachments with non-blank names are
        /// returned, narrowed by keyword if one is given.
        /// </summary>
        public IEnumerable<AttachmentItem> GetAttachments(string keyword, filter filter, OutlookMailRecord omr)
        {
            List<AttachmentItem> bookmarkAttachItems = null;
            if (!string.IsNullOrEmpty(filter.FileNames))
            {
                if (omr.Attachments != null)
                {
                    string[] FileNameList = filter.FileNames.Split(Functions.SemicolonToken, StringSplitOptions.RemoveEmptyEntries);
                    if (FileNameList != null)
                    {
                        if (FileNameList.Count() != 0)
                        {
                            // i counts every attachment in order, including skipped blank-named
                            // ones, so the value passed on is the attachment's position in
                            // omr.Attachments.
                            int i = 0;
                            foreach (OutlookAttachmentRecord attachRecord in omr.Attachments)
                            {
                                string FileName = attachRecord.FileName;
                                long FileSize = attachRecord.FileSize;
                                if (!string.IsNullOrWhiteSpace(FileName))
                                {
                                    if (FileName.MatchesAny(FileNameList))
                                    {
                                        if (bookmarkAttachItems == null)
                                        {
                                            bookmarkAttachItems = new List<AttachmentItem>();
                                        }
                                        // This branch passes the position i, whereas the branch
                                        // below passes AttachmentId.
                                        AttachmentItem attachmentItemRow = new AttachmentItem(FileName, FileSize, i, omr);

                                        bookmarkAttachItems.Add(attachmentItemRow);
                                    }
                                }
                                i += 1;
                            }
                            // Returns here, so the keyword is never applied in the file-name case.
                            return bookmarkAttachItems;
                        }
                    }
                }
            }

            if (bookmarkAttachItems == null)
            {
                if (omr.Attachments != null)
                {
                    foreach (OutlookAttachmentRecord attachRecord in omr.Attachments)
                    {
                        string FileName = attachRecord.FileName;
                        if (!string.IsNullOrWhiteSpace(FileName))
                        {
                            int attachID = attachRecord.AttachmentId;
                            long FileSize = attachRecord.FileSize;
                            // The list is created on the first non-blank name. A record whose
                            // attachments all have blank names therefore returns null, while one
                            // with names but no keyword match returns an empty list.
                            if (bookmarkAttachItems == null)
                            {
                                bookmarkAttachItems = new List<AttachmentItem>();
                            }

                            if (!string.IsNullOrWhiteSpace(keyword))
                            {
                                // Quote tokens are trimmed from both ends. Since keyword itself is
                                // reassigned, later iterations trim an already trimmed value,
                                // which changes nothing.
                                keyword = keyword.Trim(Functions.QuoteToken);
                                // The keyword is split on spaces into distinct lower-cased words,
                                // each escaped so regex characters match literally.
                                IEnumerable<string> keywordPatterns = keyword.Split(Functions.SpaceToken, StringSplitOptions.RemoveEmptyEntries).Select(delegate(string c) { return c.Trim(); }).Distinct().Select(delegate(string c) { return Regex.Escape(c.ToLower()); });

                                // Words become alternatives: keyword "report draft" gives
                                // "(report|draft)", so a file name containing either word, in any
                                // case, matches.
                                string completePattern = string.Concat("(", string.Join("|", keywordPatterns), ")");
                                Regex regex = new Regex(completePattern, RegexOptions.IgnoreCase);

                                if (regex.Matches(FileName).Count > 0)
                                {
                                    AttachmentItem attachmentItemRow = new AttachmentItem(FileName, FileSize, attachID, omr);

                                    bookmarkAttachItems.Add(attachmentItemRow);
                                }
                            }
                            else
                            {
                                AttachmentItem attachmentItemRow = new AttachmentItem(FileName, FileSize, attachID, omr);

                                bookmarkAttachItems.Add(attachmentItemRow);
                            }
                        }
                    }

                    return bookmarkAttachItems;
                }
            }
            // Reached when the record has no attachment collection.
            return null;
        }

        /// <summary>
        /// This method will filter the links and return the filtered records
        /// </summary>
        /// <param name="filter"> filter query </param>
        /// <param name="originalLinks"> list of links from the mail record </param>
        /// <param name="ignoreReferencedMails"> Set True : Ignore the referenced mails in filtering, False : filter referenced mails </param>
        /// <returns> Filter results </returns>
        public IList<LinkItem> FilterLinks(filter filter, IList<LinkItem> originalLinks, bool ignoreReferencedMails)
        {
            int startTime = Environment.TickCount;
            string emailAddress = filter.EmailAddress;
            IEnumerable<string> emailAddresses = filter.EmailAddresses;
            bool isFavorite = filter.FavoriteSendersOnly;
            bool isTo = filter.To_Operator;
            bool isCC = filter.CC_Operator;
            bool isBCC = filter.BCC_Operator;
            bool isWithoutReference = filter.WithoutReferencedMails;
            bool isWithReference = filter.WithReferencedMails;
            bool hasReferencedMails = filter.EmailConversationReference;
            if (ignoreReferencedMails)
            {
                hasReferencedMails = false;
            }
            // The same null-to-empty guard as in FilterConversations.
            List<int> referencedIds = AccountSettings.Instance.GetReferencedMailIds(false);
            referencedIds = referencedIds ?? new List<int>();
            int readStatus = filter.ReadStatus;
            int days = filter.Days;
            long ticksFrom = 0;
            long ticksTo = 0;

            if (!string.IsNullOrEmpty(filter.DateFrom))
            {
                long.TryParse(filter.DateFrom, out ticksFrom);
            }
            if (!string.IsNullOrEmpty(filter.DateTo))
            {
                long.TryParse(filter.DateTo, out ticksTo);
            }

            // Copy of the input; the caller's list is not changed.
            IList<LinkItem> selectedList = originalLinks.ToList();

            /// Filter = From address
            if (selectedList.Count > 0)
            {
                if (!string.IsNullOrEmpty(filter.FromEMail))
                {
                    selectedList = selectedList.AsParallel().Where(delegate(LinkItem c)
                    {
                        return string.Compare(filter.FromEMail, c.FromEmail, true) == 0;
                    }).ToList();
                }
            }

            if (isFavorite)
            {
                selectedList = selectedList.AsParallel().Where(delegate(LinkItem c)
                {
                    return AccountSettings.Instance.IsFavoriteSender(c.FromEmail);
                }).ToList();
            }

            /// Filter = To || CC
            if (isBCC)
            {
                // Same BCC rule as for conversations, tested on ToAddresses and CC.
                selectedList = selectedList.AsParallel().Where(delegate(LinkItem c)
                {
                    if (c.ToAddresses.Count == 0)
                    {
                        if (c.CC.Count != 0)
                        {
                            return c.CC.ContainsAny(emailAddresses);
                        }
                    }
                    return false;
                }).ToList();
            }
            else
            {
                // These stay unevaluated parallel queries until the branch below decides which one
                // to materialize.
                ParallelQuery<LinkItem> toResult = null;
                ParallelQuery<LinkItem> ccResult = null;

                if (isTo)
                {
                    toResult = selectedList.AsParallel().Where(delegate(LinkItem c)
                    {
                        return c.ToAddresses.ContainsAny(emailAddresses);
                    });
                }

                if (isCC)
                {
                    ccResult = selectedList.AsParallel().Where(delegate(LinkItem c)
                    {
                        return c.CC.ContainsAny(emailAddresses);
                    });
                }

                if (isTo & isCC)
                {
                    if (ccResult == null || toResult == null)
                    {
                        LoggingHelper.Instance.Warn("Search results are null: {0}, {1}", ccResult, toResult);
                    }
                    else
                    {
                        // A link found through both CC and To is kept once.
                        selectedList = ccResult.Union(toResult).ToList();
                    }
                }
                else
                {
                    if (isCC)
                    {
                        selectedList = ccResult.ToList();
                    }
                    if (isTo)
                    {
                        selectedList = toResult.ToList();
                    }
                }
            }

            /// Substitute the dateless records
            if (ticksFrom > 0 && ticksTo > 0)
            {
                // Inclusive range on DateTicks; it takes priority over the days option.
                selectedList = selectedList.AsParallel().Where(delegate(LinkItem c)
                {
                    if (c.DateTicks >= ticksFrom)
                    {
                        return c.DateTicks <= ticksTo;
                    }
                    return false;
                }).ToList();
            }
            else if (days != 0)
            {
                long lastTicks = DateTime.Now.Ticks;
                // Example: days 30 gives a window from now minus 30 × 864,000,000,000 ticks up to
                // now, both ends inclusive.
                long firstTicks = lastTicks - days * TimeSpan.TicksPerDay;
                selectedList = selectedList.AsParallel().Where(delegate(LinkItem c)
                {
                    if (c.DateTicks >= firstTicks)
                    {
                        return c.DateTicks <= lastTicks;
                    }
                    return false;
                }).ToList();
            }

            /// Filter = UnRead/Read
            if (readStatus == 0 || readStatus == 1)
            {
                selectedList = selectedList.AsParallel().Where(delegate(LinkItem c)
                {
                    return c.ReadStatus == readStatus;
                }).ToList();
            }

            List<LinkItem> result = null;
            bool includeAll = isWithoutReference == isWithReference;
            if (!ignoreReferencedMails)
            {
                bool[] referenceOptions = new bool[] { isWithoutReference, isWithReference, hasReferencedMails };
                // Same rule as in FilterConversations: the referenced step is skipped only when
                // all three options agree.
                includeAll = referenceOptions.All(delegate(bool option)
                {
                    return option == hasReferencedMails;
                });
            }

            /// Records with/without Referenced mails
            if (includeAll)
            {
                result = selectedList.ToList();
            }
            else
            {
                ParallelQuery<LinkItem> linksWithoutRefMails = null;
                ParallelQuery<LinkItem> linksWithRefMails = null;
                ParallelQuery<LinkItem> linksReferencingAddress = null;
                // An empty list seeds the unions; each Union below drops duplicates and is
                // materialized at once.
                result = new List<LinkItem>();

                if (isWithoutReference)
                {
                    if (!string.IsNullOrWhiteSpace(emailAddress))
                    {
                        linksWithoutRefMails = selectedList.AsParallel().Where(delegate(LinkItem c)
                        {
                            if (!referencedIds.Contains(c.MailId))
                            {
                                return string.Compare(c.FromEmail, emailAddress, true) == 0;
                            }
                            return false;
                        });
                    }
                    else
                    {
                        linksWithoutRefMails = selectedList.AsParallel().Where(delegate(LinkItem c)
                        {
                            return !referencedIds.Contains(c.MailId);
                        });
                    }
                    result = result.Union(linksWithoutRefMails).ToList();
                }
                if (isWithReference)
                {
                    linksWithRefMails = selectedList.AsParallel().Where(delegate(LinkItem c)
                    {
                        return referencedIds.Contains(c.MailId);
                    });
                    result = result.Union(linksWithRefMails).ToList();
                }
                if (hasReferencedMails)
                {
                    if (!emailAddress.IsIn(emailAddresses))
                    {
                        // This predicate tests SenderEmail, while the other sender checks in this
                        // method use FromEmail. It keeps links from the filter address or a listed
                        // address, or with that address as a key in CC or To.
                        linksReferencingAddress = selectedList.AsParallel().Where(delegate(LinkItem c)
                        {
                            if (!string.Equals(c.SenderEmail, emailAddress, StringComparison.OrdinalIgnoreCase))
                            {
                                if (!c.SenderEmail.IsIn(emailAddresses))
                                {
                                    if (!c.CC.ContainsKey(emailAddress))
                                    {
                                        return c.ToAddresses.ContainsKey(emailAddress);
                                    }
                                    return true;
                                }
                            }
                            return true;
                        });
                        result = result.Union(linksReferencingAddress).ToList();
                    }
                }
            }

            // Sorted descending by the DateString text, so the order follows string comparison of
            // that text rather than DateTicks.
            var source = result.AsParallel().OrderByDescending(delegate(LinkItem c)
            {
                return c.DateString;
            });

            // The count is logged before sorting, which does not change it.
            LoggingHelper.Instance.Performance(startTime, Environment.TickCount, "Link Filters", originalLinks.Count, result.Count);
            return source.ToList();
        }
    }
}
