using System.Collections.Generic;
using System.Linq;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using Xunit;

namespace TalvaFen.Tests.DataObjects
{
    public class FolderTreeTests
    {
        private static FolderClass Folder(string entryId, string name) => new FolderClass("00AB", "Mailbox", 1, entryId, name, @"\\Mailbox\" + name, 1, false, FolderType.Regular, 0);

        private static StoreClass Store(params FolderClass[] folders)
        {
            var store = new StoreClass { StoreName = "Mailbox", StoreID = "00AB" };
            foreach (FolderClass folder in folders)
            {
                store.Folders.Add(folder);
            }
            store.Subscribe();
            return store;
        }

        private static FolderClass Tree(string entryId, string name, params FolderClass[] children)
        {
            FolderClass folder = Folder(entryId, name);
            foreach (FolderClass child in children)
            {
                folder.Folders.Add(child);
            }
            return folder;
        }

        [Fact]
        public void SelectingAStoreOrFolderSelectsAllItsFolders()
        {
            FolderClass inbox = Tree("1", "Inbox", Tree("2", "Projects", Folder("3", "Old")));
            StoreClass store = Store(inbox, Folder("4", "Sent"));

            store.IsSelected = true;
            bool allSelected = store.Flatten().All(f => f.IsSelected);
            inbox.Folders[0].IsSelected = false;

            Assert.True(allSelected);
            Assert.Equal(new[] { "Inbox", "Sent" }, store.Flatten().Where(f => f.IsSelected).Select(f => f.FolderName));
        }

        [Fact]
        public void NothingPropagatesWhileDontPropogateIsSet()
        {
            FolderClass inbox = Tree("1", "Inbox", Folder("2", "Projects"));
            StoreClass store = Store(inbox);
            store.DontPropogate = true;
            inbox.DontPropogate = true;

            store.IsSelected = true;
            inbox.IsSelected = true;

            Assert.False(inbox.Folders[0].IsSelected);
        }

        [Fact]
        public void StoresFlattenDepthFirst()
        {
            StoreClass first = Store(Tree("1", "Inbox", Tree("2", "Projects", Folder("3", "Old"))), Folder("4", "Sent"));
            StoreClass second = Store(Folder("5", "Archive"));

            Assert.Equal(new[] { "Inbox", "Projects", "Old", "Sent", "Archive" }, StoreClass.GetFoldersFromStoreList(new[] { first, second }).Select(f => f.FolderName));
            Assert.Equal(new[] { "Inbox", "Projects", "Old", "Sent" }, FolderClass.Flatten(first.Folders).Select(f => f.FolderName));
        }

        [Fact]
        public void FoldersWithoutEntryIdAndEmptyListsFlattenToNothing()
        {
            StoreClass store = Store(Tree(" ", "Root", Folder("1", "Inbox")));

            Assert.Equal(new[] { "Inbox" }, StoreClass.GetFoldersFromStoreList(new[] { store }).Select(f => f.FolderName));
            Assert.Null(FolderClass.Flatten(new List<FolderClass>()));
        }
    }
}
