-- The indexer's schema and named statements (002_TalvaFen), embedded as LiveInbox.Indexer.sql and read by
-- SQLExtensions.CommandText: a line "-- Name" starts a statement, which runs to the next such line. The original SQL
-- is lost; this is the plainest schema that the code shows (column names and lengths from the string table).
-- Parameters named idEmail, idCategory ... are the names the root piece gives the contact parameters.

-- Version
1

-- Main
-- The main file, one per Outlook profile.
CREATE TABLE IF NOT EXISTS Contacts (
    Email TEXT NOT NULL PRIMARY KEY COLLATE NOCASE, PersonId TEXT, FullName TEXT, FirstName TEXT, Surname TEXT,
    Nickname TEXT, Title TEXT, CompanyName TEXT, Dept TEXT, JobTitle TEXT, Address TEXT, HomeAddress TEXT, City TEXT,
    Zip TEXT, Land TEXT, Fax TEXT, HomePhone TEXT, WorkPhone TEXT, MobilePhone TEXT, Website TEXT, BusinessPage TEXT,
    Birthday TEXT, Notes TEXT, ProfileImage INTEGER NOT NULL DEFAULT 0, Flag INTEGER NOT NULL DEFAULT 0,
    LastContacted INTEGER NOT NULL DEFAULT 0, LastReceived INTEGER NOT NULL DEFAULT 0,
    FirstContacted INTEGER NOT NULL DEFAULT 0, FirstReceived INTEGER NOT NULL DEFAULT 0,
    ReferencedMail INTEGER NOT NULL DEFAULT 0, InMail INTEGER NOT NULL DEFAULT 0, OutMail INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS Contact_Sent_Map (id INTEGER, sentitems_id INTEGER, Contact_ID INTEGER);
CREATE TABLE IF NOT EXISTS Contact_Name_Map (name TEXT, Contact_ID INTEGER);
CREATE TABLE IF NOT EXISTS Phone_Contact_Map (phone_number TEXT, Contact_ID INTEGER);
CREATE TABLE IF NOT EXISTS Folders (
    ControlID INTEGER PRIMARY KEY AUTOINCREMENT, EntryID TEXT NOT NULL UNIQUE, Type INTEGER NOT NULL DEFAULT 4,
    ItemsCount INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS PossibleNames (
    Name TEXT NOT NULL, SortName TEXT NOT NULL COLLATE NOCASE, Hash INTEGER NOT NULL DEFAULT 0,
    Type INTEGER NOT NULL DEFAULT 0, PRIMARY KEY (Name, SortName));
-- The mails that the indexer thread hands over: sender, recipient lists (one "address<TAB>name" line each),
-- subject, attachments (one "name<TAB>size<TAB>position" line each), flag, importance and times (DateTime ticks).
-- Temporary marks a mail of which only the headers were downloaded; Sent one of a sent folder.
CREATE TABLE IF NOT EXISTS Mails (
    EntryID TEXT NOT NULL PRIMARY KEY, FolderID INTEGER NOT NULL, StoreID TEXT, ConversationID TEXT,
    Temporary INTEGER NOT NULL DEFAULT 0, Sent INTEGER NOT NULL DEFAULT 0, SenderEmail TEXT, SenderName TEXT,
    ToList TEXT, CcList TEXT, BccList TEXT, Subject TEXT, Attachments TEXT, Flag INTEGER NOT NULL DEFAULT 0,
    Importance INTEGER NOT NULL DEFAULT 1, ReceivedTime INTEGER NOT NULL DEFAULT 0, SentTime INTEGER NOT NULL DEFAULT 0);
-- EmailExists looks addresses up here (with the function CachedIdentifierExists, bound as the file opens).
CREATE VIEW IF NOT EXISTS PeopleIdentifiers AS SELECT Email AS Identifier FROM Contacts;
PRAGMA user_version = 1;

-- Social
-- The social file, common to the profiles. Mail is the address again, under the name DisassociatePerson deletes by.
CREATE TABLE IF NOT EXISTS LinkedInAccounts (
    Email TEXT NOT NULL PRIMARY KEY COLLATE NOCASE, PictureUrl TEXT, ProfileUrl TEXT, FirstName TEXT, LastName TEXT,
    Headline TEXT, Summary TEXT, Specialties TEXT, Industry TEXT, CurrentCompany TEXT, CurrentTitle TEXT, Location TEXT,
    PastCompany TEXT, PastTitle TEXT, Education TEXT, Interests TEXT, Honors TEXT, Notes TEXT,
    Mail TEXT COLLATE NOCASE GENERATED ALWAYS AS (Email) VIRTUAL);
CREATE TABLE IF NOT EXISTS TwitterAccounts (
    Email TEXT NOT NULL PRIMARY KEY COLLATE NOCASE, PictureUrl TEXT, ScreenName TEXT, Name TEXT, Description TEXT,
    Location TEXT, Url TEXT, FollowersCount INTEGER, FriendsCount INTEGER, StatusesCount INTEGER, CreatedAt TEXT);
CREATE TABLE IF NOT EXISTS FacebookProfile (
    Email TEXT NOT NULL PRIMARY KEY COLLATE NOCASE, FacebookId TEXT, FullName TEXT, UniqueId TEXT, PictureHistoryId TEXT,
    FirstName TEXT, LastName TEXT, ProfileUrl TEXT, PictureUrl TEXT, Status TEXT, Location TEXT, Birthday TEXT,
    LastUpdated INTEGER);
PRAGMA user_version = 1;

-- MailFrequency
-- The mail frequency file, one per profile: mails per hour of the day for each address, and the senders' ranks.
CREATE TABLE IF NOT EXISTS MAILFREQUENCY (
    ISDEFAULT TEXT NOT NULL PRIMARY KEY COLLATE NOCASE,
    MAILFREQUENCY0 INTEGER NOT NULL DEFAULT 0, MAILFREQUENCY1 INTEGER NOT NULL DEFAULT 0,
    MAILFREQUENCY2 INTEGER NOT NULL DEFAULT 0, MAILFREQUENCY3 INTEGER NOT NULL DEFAULT 0,
    MAILFREQUENCY4 INTEGER NOT NULL DEFAULT 0, MAILFREQUENCY5 INTEGER NOT NULL DEFAULT 0,
    MAILFREQUENCY6 INTEGER NOT NULL DEFAULT 0, MAILFREQUENCY7 INTEGER NOT NULL DEFAULT 0,
    MAILFREQUENCY8 INTEGER NOT NULL DEFAULT 0, MAILFREQUENCY9 INTEGER NOT NULL DEFAULT 0,
    MAILFREQUENCY10 INTEGER NOT NULL DEFAULT 0, MAILFREQUENCY11 INTEGER NOT NULL DEFAULT 0,
    MAILFREQUENCY12 INTEGER NOT NULL DEFAULT 0, MAILFREQUENCY13 INTEGER NOT NULL DEFAULT 0,
    MAILFREQUENCY14 INTEGER NOT NULL DEFAULT 0, MAILFREQUENCY15 INTEGER NOT NULL DEFAULT 0,
    MAILFREQUENCY16 INTEGER NOT NULL DEFAULT 0, MAILFREQUENCY17 INTEGER NOT NULL DEFAULT 0,
    MAILFREQUENCY18 INTEGER NOT NULL DEFAULT 0, MAILFREQUENCY19 INTEGER NOT NULL DEFAULT 0,
    MAILFREQUENCY20 INTEGER NOT NULL DEFAULT 0, MAILFREQUENCY21 INTEGER NOT NULL DEFAULT 0,
    MAILFREQUENCY22 INTEGER NOT NULL DEFAULT 0, MAILFREQUENCY23 INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS SENDERRANK (EntryID TEXT NOT NULL PRIMARY KEY, Count REAL NOT NULL DEFAULT 0);
PRAGMA user_version = 1;

-- idMessage
-- SaveContacts: a new contact (the 28 parameters of PrepareStatements).
INSERT INTO Contacts (
    Email, FirstName, CompanyName, HomeAddress, Surname, Title, Fax, Nickname, JobTitle, City, Notes, Address, Zip,
    Land, Flag, LastContacted, LastReceived, FirstContacted, FirstReceived, ReferencedMail, InMail, OutMail,
    FullName, Birthday, Website, Dept, BusinessPage, ProfileImage)
VALUES (
    @idEmail, @idCategory, @idSubject, @idFilterGroup, @idFilterOptions, @idContact, @idMessageBody, @idSubjectBody,
    @idKeyword, @idMessageKeyword, @idCategorySet, @idAttachment, @idMessageSet, @idEmaiBodyFTS, @IndexerPaused,
    @idSubjectBodyFTS, @idContactMap, @idSubjectMap, @idBodyMap, @idKeywordMap, @idMessageKeywordMap,
    @idMessageCategory, @idMessageFilter, @idLoadMessageQueue, @idFileMessageQueue, @idFolderSet, @idFolder,
    @idMessagePath)

-- SizeBytes
-- SaveContacts: a known contact.
UPDATE Contacts SET
    FirstName = @idCategory, CompanyName = @idSubject, HomeAddress = @idFilterGroup, Surname = @idFilterOptions,
    Title = @idContact, Fax = @idMessageBody, Nickname = @idSubjectBody, JobTitle = @idKeyword,
    City = @idMessageKeyword, Notes = @idCategorySet, Address = @idAttachment, Zip = @idMessageSet,
    Land = @idEmaiBodyFTS, Flag = @IndexerPaused, LastContacted = @idSubjectBodyFTS, LastReceived = @idContactMap,
    FirstContacted = @idSubjectMap, FirstReceived = @idBodyMap, ReferencedMail = @idKeywordMap,
    InMail = @idMessageKeywordMap, OutMail = @idMessageCategory, FullName = @idMessageFilter,
    Birthday = @idLoadMessageQueue, Website = @idFileMessageQueue, Dept = @idFolderSet, BusinessPage = @idFolder,
    ProfileImage = @idMessagePath
WHERE Email = @idEmail

-- ContactInfo
-- FlushPossibleNames: a known name of an address.
UPDATE PossibleNames SET Hash = @option, Type = @Row_Count WHERE Name = @idEmail AND SortName = @idSubject

-- MailContent
-- FlushPossibleNames: a new name.
INSERT INTO PossibleNames (Name, SortName, Hash, Type) VALUES (@idEmail, @idSubject, @option, @Row_Count)

-- SelectNewContactNames
SELECT Name, SortName, Hash, Type FROM PossibleNames

-- CleanWindowEntriesByFolder
-- FlushMailFrequencies: a known address.
UPDATE MAILFREQUENCY SET
    MAILFREQUENCY0 = @Q3, MAILFREQUENCY1 = @Q4, MAILFREQUENCY2 = @Q5, MAILFREQUENCY3 = @Q6, MAILFREQUENCY4 = @Q7,
    MAILFREQUENCY5 = @Q8, MAILFREQUENCY6 = @Q9, MAILFREQUENCY7 = @Q10, MAILFREQUENCY8 = @Q11, MAILFREQUENCY9 = @Q12,
    MAILFREQUENCY10 = @Q13, MAILFREQUENCY11 = @Q14, MAILFREQUENCY12 = @Q15, MAILFREQUENCY13 = @Q16,
    MAILFREQUENCY14 = @Q17, MAILFREQUENCY15 = @Q18, MAILFREQUENCY16 = @Q19, MAILFREQUENCY17 = @Q20,
    MAILFREQUENCY18 = @Q21, MAILFREQUENCY19 = @Q22, MAILFREQUENCY20 = @Q23, MAILFREQUENCY21 = @Q24,
    MAILFREQUENCY22 = @Q25, MAILFREQUENCY23 = @Q26
WHERE ISDEFAULT = @idEmail

-- CleanWindowEntries
-- FlushMailFrequencies: a new address.
INSERT INTO MAILFREQUENCY (ISDEFAULT,
    MAILFREQUENCY0, MAILFREQUENCY1, MAILFREQUENCY2, MAILFREQUENCY3, MAILFREQUENCY4, MAILFREQUENCY5, MAILFREQUENCY6,
    MAILFREQUENCY7, MAILFREQUENCY8, MAILFREQUENCY9, MAILFREQUENCY10, MAILFREQUENCY11, MAILFREQUENCY12,
    MAILFREQUENCY13, MAILFREQUENCY14, MAILFREQUENCY15, MAILFREQUENCY16, MAILFREQUENCY17, MAILFREQUENCY18,
    MAILFREQUENCY19, MAILFREQUENCY20, MAILFREQUENCY21, MAILFREQUENCY22, MAILFREQUENCY23)
VALUES (@idEmail,
    @Q3, @Q4, @Q5, @Q6, @Q7, @Q8, @Q9, @Q10, @Q11, @Q12, @Q13, @Q14, @Q15, @Q16, @Q17, @Q18, @Q19, @Q20, @Q21, @Q22,
    @Q23, @Q24, @Q25, @Q26)

-- SetPersonSocialData
-- The name and picture type from a social network, unless the flags keep the person's own (DoNotChangeName 1,
-- DoNotChangePicture 2); the network's column prefix and cached picture path have no column in this schema.
UPDATE Contacts SET
    FullName = CASE WHEN Flag & 1 = 0 THEN @SocialName ELSE FullName END,
    ProfileImage = CASE WHEN Flag & 2 = 0 THEN @PictureType ELSE ProfileImage END,
    Flag = @Flags
WHERE Email = @Email

-- UpdateFolderAtIndex
-- A folder's type, and its item count when one is given.
UPDATE Folders SET Type = {0}, ItemsCount = COALESCE(NULLIF('{1}', ''), ItemsCount) WHERE EntryID = '{2}'
