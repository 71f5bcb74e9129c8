/*
 * Command handlers for this view model's buttons, list boxes and text boxes, each taking its
 * command parameter as an untyped object. Most handlers turn that parameter into a typed value
 * through a helper, stop or report when the result is null or fails a check, and otherwise forward
 * it to the object returned by DialogDictionaryFileLayout.LoadAssistant() or to other helpers.
 * Shared state comes only from view-model fields such as isLicenseValid, tempSearchKeywords,
 * talvaFenAvailableWidths and OriginalContactsUsingOutlook. Many handlers wrap their work in
 * try/catch and send the exception, with a looked-up message, to one reporting call, so a failing
 * click does not escape into the UI. Flags and enum values come from
 * FunctionEventArgsFileLayout.LoadAssistant by numeric key, either compared with zero or cast,
 * rather than written as literals.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Behaviours;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.PluginCore.Structures;
using TalvaFen.Resources.Components;
using TalvaFen.Utilities;
using TalvaFen.View.Structures;
using OutlookMailRecord = TalvaFen.Data.Objects.Objects.OutlookMailRecord;
#pragma warning disable 0168

namespace TalvaFen.View.ViewModel
{
	public sealed partial class TalvaFenViewModel : ViewModelBase, TreeNodeStackFileLayout, IDisposable
	{
		/// <summary>
		/// Runs the dialog-dictionary call with a value taken from this view model, then passes the
		/// parameter's window to NodeTokenFileLayout.FreeBookmark, the same call that CloseWidget
		/// and ShowIconClick make on a window.
		/// </summary>
		private void ExportToMIntel(object x)
		{
			try
			{
				DialogDictionaryFileLayout.LoadAssistant().LoadAssistant(DirectoryQueueFileLayout.LoadAssistant(this));
				Window window;
				// The window is looked up only after the first call has returned, so when that
				// call throws, the window is left untouched and the error is reported.
				if((window = NetworkHelperFileLayout.LoadAssistant(x)) != null)
				    NodeTokenFileLayout.FreeBookmark(window);
			}
			catch(Exception ex)
			{
				SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(35128), ex);
			}
		}

		private void FindContactEmailInOutlookAdd_OnClick(object x)
		{
			try
			{
				// A null or empty contact collection ends the handler before either helper runs.
				if(TalvaFen.Data.Objects.Extensions.IsNullOrEmpty(OriginalContactsUsingOutlook))
					return;
				// FirstOrDefault returns null when no contact passes the FormEditorFileLayout
				// test, and only then does the call at 47 run. The call at 49 runs in both cases.
				if(OriginalContactsUsingOutlook.FirstOrDefault(user => FormEditorFileLayout.LoadAssistant(user)) == null)
				{
				    PackageOptionsFileLayout.LoadAssistant(DirectoryQueueFileLayout.LoadAssistant(this), FunctionEventArgsFileLayout.LoadAssistant(4072));
				}
				DialogDictionaryFileLayout.LoadAssistant().SplitNetwork(TemplateServiceFileLayout.LoadAssistant(OutlineSettingsFileLayout.LoadAssistant()));
			}
			catch(Exception ex)
			{
				SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(35171), ex);
			}
		}

		/// <summary>
		/// Joins the usable addresses from a loaded list of mail records into one builder, then
		/// hands the text to a final call that takes a TextDataFormat.
		/// </summary>
		private void ChatNowButton_OnClick(object x)
		{
			// Starts as null and is filled by ref at 64. The test at 65 therefore covers both a
			// callee that leaves it null and one that returns an empty list.
			List<OutlookMailRecord> clipboardMails = null;
			try
			{
				// Returns before any loading when the check on this view model's value succeeds.
				if (CommandSiteFileLayout.LoadAssistant(ActivityEditorFileLayout.LoadAssistant(this)))
					return;
				TemplateStreamFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), ActivityEditorFileLayout.LoadAssistant(this), ref clipboardMails);
				if (TalvaFen.Data.Objects.Extensions.IsNullOrEmpty(clipboardMails)) return;
				var str = new StringBuilder();
				foreach (var emailRecord in clipboardMails)
				{
					var email = BuilderCollectionFileLayout.LoadAssistant(emailRecord);
					// Records whose extracted value passes the check are skipped, so they add
					// nothing to the builder.
					if (CommandSiteFileLayout.LoadAssistant(email))
						continue;
				    // Compares a measure of the builder with a looked-up threshold. The two
				    // builder calls at 74 and 75 run only above that threshold, and always before
				    // the next address is appended.
				    if (SymbolServiceFileLayout.LoadAssistant(str) > FunctionEventArgsFileLayout.LoadAssistant(4076))
				    {
				        PackageProviderFileLayout.LoadAssistant(str);
				        LineTypeFileLayout.LoadAssistant(str, MethodOptionsFileLayout.LoadAssistant(35220));
				    }
				    TextFileLoaderFileLayout.LoadAssistant(str, email);
				}
			    // The same measure decides whether anything is handed on. At or below the
			    // looked-up value, the method returns without calling 82.
			    if (SymbolServiceFileLayout.LoadAssistant(str) <= FunctionEventArgsFileLayout.LoadAssistant(4080)) return;
			    // A failure of the final call is swallowed here and not reported. The outer catch
			    // only sees errors from the loading and building steps.
			    try
			    {
			        XmlFileTypeFileLayout.LoadAssistant(PaneProviderFileLayout.LoadAssistant(str), (TextDataFormat)FunctionEventArgsFileLayout.LoadAssistant(4084));
			    }
			    catch(Exception ex) { }
			}
			catch(Exception ex)
			{
				SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(35301), ex);
			}
		}

		/// <summary>
		/// Keys not found in talvaFenAvailableWidths leave the method without effect. For a known
		/// key, the stored width is applied first.
		/// </summary>
		private void MailListBox_Loaded(object x)
		{
			string str = ReferenceSettingsFileLayout.LoadAssistant(x);
			int width;
			if (talvaFenAvailableWidths.TryGetValue(str, out width))
			{
				AssemblyContextFileLayout.LoadAssistant(width);
				// The same value is fetched twice, once for the null test and again as the
				// argument. A null result falls through to the report at 104.
				if (PageCollectionFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant()) != null)
				{
				    ToolboxLayoutFileLayout.LoadAssistant(PageCollectionFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant()));
				    return;
				}
				TemplateLayoutFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(35344));
			}
		}

		/// <summary>
		/// Reacts to edits in the mail-id box. It applies a flag to the box when the parameter
		/// resolves to an AutoCompleteTextBox, then writes the view model's text back through
		/// ToolbarResolverFileLayout.FreeBookmark.
		/// </summary>
		private void MailId_TextChanged(object x)
		{
			AutoCompleteTextBox tb = SelectionStreamFileLayout.LoadAssistant(x);
			if (tb != null)
			{
				TemplateInvokerFileLayout.LoadAssistant(tb, FunctionEventArgsFileLayout.LoadAssistant(4112) != 0);
			}

			var text = LineInvokerFileLayout.LoadAssistant(this);
			ToolbarResolverFileLayout.FreeBookmark(this, text);

			// DisableClient runs only when the check on the text fails, so a text that passes the
			// check is still written back at 117 but triggers no search.
			if (!CommandSiteFileLayout.LoadAssistant(text))
			{
				DialogDictionaryFileLayout.LoadAssistant().DisableClient(text, FunctionEventArgsFileLayout.LoadAssistant(4116) != 0, FunctionEventArgsFileLayout.LoadAssistant(4120) != 0);
			}
		}

		/// <summary>
		/// Blocks the action when isLicenseValid is false: it shows a validation message for
		/// PRODUCT_ID and returns.
		/// </summary>
		private void SearchContact_Drawer_Click(object x)
		{
			if(!isLicenseValid)
			{
				var validationMsg = OutlineTypeFileLayout.LoadAssistant(MethodSettingsFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(6875));
				DialogDictionaryFileLayout.LoadAssistant().FreeBookmark(CommandTypeFileLayout.LoadAssistant().PRODUCT_ID, validationMsg, FunctionEventArgsFileLayout.LoadAssistant(4124) != 0);
				return;
			}
			string str = ReferenceSettingsFileLayout.LoadAssistant(x);
			string keywords = tempSearchKeywords;
			// Keywords are read from tempSearchKeywords. When the check on them succeeds, none of
			// the branches below run.
			if (CommandSiteFileLayout.LoadAssistant(keywords))
				return;
			// The branches are chosen by comparing the parameter string with four looked-up
			// strings in order. The first match wins, and a string matching none is reported with
			// the string itself as the argument at 158.
			if (DriveListFileLayout.LoadAssistant(str, MethodOptionsFileLayout.LoadAssistant(35415)))
			{
				DialogDictionaryFileLayout.LoadAssistant().DisableClient(tempSearchKeywords, FunctionEventArgsFileLayout.LoadAssistant(4128) != 0, FunctionEventArgsFileLayout.LoadAssistant(4132) != 0);
			}
			else if (DriveListFileLayout.LoadAssistant(str, MethodOptionsFileLayout.LoadAssistant(35432)))
			{
				// The first branch needs only the keywords. The three branches below it also
				// require the value from ActivityResolverFileLayout.FreeBookmark(this) to fail the
				// check, and they fetch that value a second time as the argument.
				if (!CommandSiteFileLayout.LoadAssistant(ActivityResolverFileLayout.FreeBookmark(this)))
					DialogDictionaryFileLayout.LoadAssistant().RegisterMenu(ActivityResolverFileLayout.FreeBookmark(this), keywords);
			}
			else if (DriveListFileLayout.LoadAssistant(str, MethodOptionsFileLayout.LoadAssistant(35485)))
			{
				if (!CommandSiteFileLayout.LoadAssistant(ActivityResolverFileLayout.FreeBookmark(this)))
					DialogDictionaryFileLayout.LoadAssistant().ViewMenu(ActivityResolverFileLayout.FreeBookmark(this), keywords);
			}
			else if (DriveListFileLayout.LoadAssistant(str, MethodOptionsFileLayout.LoadAssistant(35524)))
			{
				if (!CommandSiteFileLayout.LoadAssistant(ActivityResolverFileLayout.FreeBookmark(this)))
					LineLayoutFileLayout.LoadAssistant(this, keywords);
			}
			else
			{
				FileLoaderFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(35551), new object[] { str });
			}
		}

		/// <summary>
		/// Uses the same license gate as SearchContact_Drawer_Click. On success it stores the
		/// parameter string through PathEventArgsFileLayout before passing it to DisableClient, and
		/// a string that passes the check stops it before the store.
		/// </summary>
		private void TryButton_OnClick(object x)
		{
			if (!isLicenseValid)
			{
				var validationMsg = OutlineTypeFileLayout.LoadAssistant(MethodSettingsFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(6875));
				DialogDictionaryFileLayout.LoadAssistant().FreeBookmark(CommandTypeFileLayout.LoadAssistant().PRODUCT_ID, validationMsg, FunctionEventArgsFileLayout.LoadAssistant(4144) != 0);
			}
			else
			{
				var str = ReferenceSettingsFileLayout.LoadAssistant(x);
				if (CommandSiteFileLayout.LoadAssistant(str))
					return;
				PathEventArgsFileLayout.LoadAssistant(this, str);
				DialogDictionaryFileLayout.LoadAssistant().DisableClient(str, FunctionEventArgsFileLayout.LoadAssistant(4148) != 0, FunctionEventArgsFileLayout.LoadAssistant(4152) != 0);
			}
		}

		/// <summary>
		/// Ignores value and returns the position as a double, so index 3 gives 3.0.
		/// </summary>
		private double GetMailPointIndex(MailPoint value, int index)
		{
			return index;
		}

		private double GetMailPointValue(MailPoint value)
		{
			return FunctionProviderFileLayout.LoadAssistant(value);
		}

		/// <summary>
		/// Passes the number, boxed as object, with a looked-up string to a helper and returns that
		/// helper's string.
		/// </summary>
		private string FormatAxisValue(double value)
		{
			return EditorTreeFileLayout.LoadAssistant(MethodOptionsFileLayout.LoadAssistant(41342), (object)value);
		}

		private void OpenByText(object x)
		{
			DialogDictionaryFileLayout.LoadAssistant().LoadAssistant(ReferenceSettingsFileLayout.LoadAssistant(x), FunctionEventArgsFileLayout.LoadAssistant(5128) != 0, FunctionEventArgsFileLayout.LoadAssistant(5132) != 0);
		}

		/// <summary>
		/// Ignores the parameter and passes only two looked-up flags.
		/// </summary>
		private void EnableXmlFile(object x)
		{
			DialogDictionaryFileLayout.LoadAssistant().EnableXmlFile(FunctionEventArgsFileLayout.LoadAssistant(5140) != 0, FunctionEventArgsFileLayout.LoadAssistant(5144) != 0);
		}

		/// <summary>
		/// When the check on the resolved path succeeds, it shows a message box and returns.
		/// Otherwise it starts a process on the path combined with a looked-up string, and a
		/// failure of Process.Start is caught and reported.
		/// </summary>
		private void AddEmail_Click(object x)
		{
			try
			{
				string path = AddinEditorFileLayout.LoadAssistant();
				if (CommandSiteFileLayout.LoadAssistant(path))
				{
					DomainDesignerFileLayout.LoadAssistant(ServerProviderFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(41615), (MessageBoxButton)FunctionEventArgsFileLayout.LoadAssistant(5148));
					return;
				}
				Process.Start(ResourceSetFileLayout.LoadAssistant(path, MethodOptionsFileLayout.LoadAssistant(41672)));
			}
			catch (Exception ex)
			{
				SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(41711), ex);
			}
		}

		/// <summary>
		/// Has no try/catch, so exceptions from these helpers reach the caller. The context-menu
		/// flag is set only when a License is found and the dialog-dictionary call with it returns
		/// true.
		/// </summary>
		private void BuyProduct(object x)
		{
			FrameworkElement source;
			if ((source = PluginScopeFileLayout.LoadAssistant(x)) != null)
			{
				License license;
				if ((license = DockingPaneInfoFileLayout.LoadAssistant(LineCollectionFileLayout.LoadAssistant(source))) != null && DialogDictionaryFileLayout.LoadAssistant().FreeBookmark(license))
				{
					ContextMenu contextMenu = AssemblyAttributeFileLayout.LoadAssistant(source);
					if (contextMenu != null)
						BuilderListFileLayout.LoadAssistant(contextMenu, FunctionEventArgsFileLayout.LoadAssistant(5152) != 0);
				}
			}
		}
		
		/// <summary>
		/// For an IndexedItem, it makes a call with a looked-up message, passes a value from the
		/// item on, and then sets the item's IndexingState from a looked-up int. Any other
		/// parameter is reported along with the parameter.
		/// </summary>
		private void ShowWidget(object x)
		{
			IndexedItem widget;
			if ((widget = AspectResolverFileLayout.LoadAssistant(x)) != null)
			{
				ActivitySettingsFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(41748), StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(5156)));
				TreeNodeContextFileLayout.LoadAssistant(DeploymentCollectionFileLayout.LoadAssistant(), TemplateSiteFileLayout.LoadAssistant(widget));
				PaneServiceFileLayout.LoadAssistant(widget, (IndexingState)FunctionEventArgsFileLayout.LoadAssistant(5160));
			}
			else
				FileLoaderFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(41817), new object[] { x });
		}

		/// <summary>
		/// A parameter that does not resolve to a CultureInfo is ignored without a report.
		/// </summary>
		private void SelectLanguage(object x)
		{
			CultureInfo language;
			if ((language = PageEventArgsFileLayout.LoadAssistant(x)) != null)
			    WindowContextFileLayout.LoadAssistant(language);
		}

		/// <summary>
		/// Compares the selected item's text with two looked-up strings. Both matches call
		/// ComponentHelperFileLayout with the same first argument and different second arguments,
		/// and text matching neither returns without a call.
		/// </summary>
		private void UninstallWizard(object x)
		{
			ComboBoxItem item;
			if ((item = MethodFileLayout.LoadAssistant(x)) != null)
			{
				string str = ReferenceSettingsFileLayout.LoadAssistant(XmlFileInfoFileLayout.LoadAssistant(item));
				if (!DriveListFileLayout.LoadAssistant(str, MethodOptionsFileLayout.LoadAssistant(29363)))
				{
					if (!DriveListFileLayout.LoadAssistant(str, MethodOptionsFileLayout.LoadAssistant(29378)))
						return;
				    ComponentHelperFileLayout.LoadAssistant(MethodOptionsFileLayout.LoadAssistant(41882), MethodOptionsFileLayout.LoadAssistant(41910));
				}
				else
				    ComponentHelperFileLayout.LoadAssistant(MethodOptionsFileLayout.LoadAssistant(41882), MethodOptionsFileLayout.LoadAssistant(41905));
			}
		}

		private void EmailTextBox_OnMouseLeftClick(object x)
		{
			try
			{
				string keyword = ReferenceSettingsFileLayout.LoadAssistant(x);
				// Keywords that pass the ConditionLayoutFileLayout check are dropped without a
				// report.
				if (!ConditionLayoutFileLayout.LoadAssistant(keyword))
				{
					DeploymentTreeFileLayout.LoadAssistant(keyword);
				}
			}
			catch(Exception ex){SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(41915), ex);}
		}

		/// <summary>
		/// Ends at the same DeploymentTreeFileLayout call as EmailTextBox_OnMouseLeftClick. It
		/// first looks up a path for the address and, when one is found, builds the target from a
		/// looked-up string, the path and the address.
		/// </summary>
		private void EmailRecord_MouseDoubleClick(object x)
		{
			try
			{
				string strEmail = ReferenceSettingsFileLayout.LoadAssistant(x);
				if (!ConditionLayoutFileLayout.LoadAssistant(strEmail))
				{
					string target;
					string path = DockingPaneLayoutFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), strEmail, FunctionEventArgsFileLayout.LoadAssistant(5180) != 0);
					if (!CommandSiteFileLayout.LoadAssistant(path))
						target = XmlFileListFileLayout.LoadAssistant(MethodOptionsFileLayout.LoadAssistant(33309), path, strEmail);
					else
						target = strEmail;
					DeploymentTreeFileLayout.LoadAssistant(target);
				}	
			}
			catch(Exception ex){SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(41946), ex);}
		}

		/// <summary>
		/// A null PersonInfoRecord or a value that passes the check leaves the method without
		/// effect.
		/// </summary>
		private void CopyToEmailRecordByDbl_Click(object x)
		{
			string text = ReferenceSettingsFileLayout.LoadAssistant(x);
			if (CommandSiteFileLayout.LoadAssistant(text))
				return;
			PersonInfoRecord infoFromXmlByEmail = DiskDesignerFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), text);

			if (infoFromXmlByEmail != null)
			{
				var lowerEmail = BookmarkSettingsFileLayout.LoadAssistant(infoFromXmlByEmail);
				if (!CommandSiteFileLayout.LoadAssistant(lowerEmail))
				{
					// The same value is placed under both UnicodeText and Text, so a reader asking
					// for either format receives it.
					OutlineTableFileLayout.LoadAssistant(DataFormats.UnicodeText, lowerEmail);
					OutlineTableFileLayout.LoadAssistant(DataFormats.Text, lowerEmail);
				}
			}
		}

		/// <summary>
		/// OpenPath, OpenMap and AddNote share one shape. A parameter that resolves non-null
		/// switches the sub-view to a type cast from a looked-up int, and anything else is reported
		/// with a handler-specific message.
		/// </summary>
		private void OpenPath(object x)
		{
			if (AddinSerializerFileLayout.LoadAssistant(x) != null)
			{
				TreeNodeStreamFileLayout.LoadAssistant(DialogDictionaryFileLayout.LoadAssistant(), (TalvaFenSubViewType)FunctionEventArgsFileLayout.LoadAssistant(5184));

				return;
			}
			TemplateLayoutFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(41979));
		}

		private void OpenMap(object x)
		{
			if (AddinSerializerFileLayout.LoadAssistant(x) != null)
			{
				TreeNodeStreamFileLayout.LoadAssistant(DialogDictionaryFileLayout.LoadAssistant(), (TalvaFenSubViewType)FunctionEventArgsFileLayout.LoadAssistant(5188));

				return;
			}
			TemplateLayoutFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(42080));
		}

		private void AddNote(object x)
		{
			if (AddinSerializerFileLayout.LoadAssistant(x) != null)
			{
				TreeNodeStreamFileLayout.LoadAssistant(DialogDictionaryFileLayout.LoadAssistant(), (TalvaFenSubViewType)FunctionEventArgsFileLayout.LoadAssistant(5192));

				return;
			}
			TemplateLayoutFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(42177));
		}

		private void OpenCSVButton_Click(object x)
		{
			string filePath = string.Empty;
			filePath = ReferenceSettingsFileLayout.LoadAssistant(x);

			// When the parameter's string passes the check, the path is taken from a LinkItem
			// instead. If that lookup also fails, the path keeps the value that passed the check
			// and the call at 376 runs.
			if (CommandSiteFileLayout.LoadAssistant(filePath))
			{
				LinkItem linkItem;
				if ((linkItem = TextFileQueueFileLayout.LoadAssistant(x)) != null)
				{
					filePath = ConditionDesignerFileLayout.LoadAssistant(linkItem);
				}
			}

			if (!CommandSiteFileLayout.LoadAssistant(filePath))
			{
				Process.Start(filePath);
				return;
			}
			EditorTypeFileLayout.LoadAssistant(RegistryEditorFileLayout.LoadAssistant());
		}

		private void ShowIconClick(object x)
		{
			try
			{
				// Runs before the window lookup, so it happens even when the parameter is not a
				// FrameworkElement or has no owner window.
				StoreHelperFileLayout.LoadAssistant(DomainSiteFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant()), BookmarkManagerFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant()));
				
				FrameworkElement frameworkElement;
				if ((frameworkElement = PluginScopeFileLayout.LoadAssistant(x)) != null)
				{
					Window owner = RegistryLayoutFileLayout.LoadAssistant(frameworkElement);

					if (owner != null)
					{
						NodeTokenFileLayout.FreeBookmark(owner);
					}
				}
			}
			catch (Exception ex)
			{
				SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(42262), ex);
			}
		}
		

		private void ClearAll(object x)
		{
			// Acts only when the message-box result, cast to int, equals a looked-up value. Any
			// other answer returns before anything is cleared.
			if ((int)DomainDesignerFileLayout.LoadAssistant(ServerProviderFileLayout.LoadAssistant(), OutlineTypeFileLayout.LoadAssistant(MethodSettingsFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(42303)), (MessageBoxButton)FunctionEventArgsFileLayout.LoadAssistant(5204)) != FunctionEventArgsFileLayout.LoadAssistant(5208))
				return;
			try
			{
				MenuEventArgsFileLayout.LoadAssistant(DialogDictionaryFileLayout.LoadAssistant());
				AssistantScopeFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant());
				// The second message box appears only when both clearing calls have returned
				// without throwing.
				DomainDesignerFileLayout.LoadAssistant(ServerProviderFileLayout.LoadAssistant(), OutlineTypeFileLayout.LoadAssistant(MethodSettingsFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(42402)), (MessageBoxButton)FunctionEventArgsFileLayout.LoadAssistant(5212));
			}
			catch (Exception ex)
			{
				// Unlike the other handlers, it reports the exception's own Message rather than a
				// looked-up one.
				SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), ex.Message, ex);
			}
		}
		
		private void CloseWidget(object x)
		{
			try
			{
				Window parentWindow;
				if ((parentWindow = NetworkHelperFileLayout.LoadAssistant(x)) != null)
				{
					NodeTokenFileLayout.FreeBookmark(parentWindow);
				}
			}
			catch (Exception ex)
			{
				SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(42507), ex);
			}
		}

		private void EmailRecord_DoubleClick(object x)
		{
			string str = string.Empty;
			SystemMessages message;
			Uri uri = null;
			// A web address is opened only when the message's value passes every step. It must
			// fail the check, the helper must return true after filling uri, and the value taken
			// from uri must equal Uri.UriSchemeHttp ("http") or Uri.UriSchemeHttps ("https").
			if ((message = BuilderAttributeFileLayout.LoadAssistant(x)) != null)
			{
				str = BookmarkAttributeFileLayout.LoadAssistant(message);
				if (!CommandSiteFileLayout.LoadAssistant(str)
				    && VectorAttributeFileLayout.LoadAssistant(str, (UriKind)FunctionEventArgsFileLayout.LoadAssistant(5216), ref uri)
				    && (DriveListFileLayout.LoadAssistant(ReferenceCollectionFileLayout.LoadAssistant(uri), Uri.UriSchemeHttp) || DriveListFileLayout.LoadAssistant(ReferenceCollectionFileLayout.LoadAssistant(uri), Uri.UriSchemeHttps)))
				{
					Process.Start(str);
					return;
				}
			}
			// Reached for a non-matching parameter, an empty value, a failed parse or any other
			// scheme. It reports with str, which stays string.Empty when no message was found.
			EditorTypeFileLayout.LoadAssistant(ProjectFactoryFileLayout.LoadAssistant());
			FileLoaderFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(42544), new object[] { str });
		}

		private string GetKey(KeyValuePair<string, int> kvp)
		{
			// kvp is a by-value copy, so anything the helper writes through ref changes only this
			// local copy.
			return GroupDesignerFileLayout.LoadAssistant(ref kvp);
		}

		private bool IsEmptyText(string x)
		{
			// Wraps the check that the handlers apply to strings before acting on them.
			return CommandSiteFileLayout.LoadAssistant(x);
		}

		/// <summary>
		/// This handler and ReportIssueBtn_Click resolve the same License from the parameter and
		/// pass it with the same first argument to different helpers. A null license does nothing.
		/// </summary>
		private void ReportPluginBtn_Click(object x)
		{
			License license = DockingPaneInfoFileLayout.LoadAssistant(x);
			if (license != null)
			    WindowScopeFileLayout.LoadAssistant(SelectionCollectionFileLayout.LoadAssistant(), license);
		}

		private void ReportIssueBtn_Click(object x)
		{
			License license = DockingPaneInfoFileLayout.LoadAssistant(x);
			if (license != null)
			    ActivatorServiceFileLayout.LoadAssistant(SelectionCollectionFileLayout.LoadAssistant(), license);

		}
		

		private bool IsValidAddIn_Click(bool x)
		{
			// Maps x to 1 or 0 and compares the result with a looked-up int. If that int is 1 the
			// method returns x, if it is 0 it returns !x, and for any other value it returns
			// false.
			return (x ? 1 : 0) == FunctionEventArgsFileLayout.LoadAssistant(5228);
		}
	}
}
