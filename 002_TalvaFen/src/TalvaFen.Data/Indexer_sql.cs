/*
 * Sets up two reusable text commands on _mailFrequencyDB, stores them in the fields nameSet and
 * variableInstance, and gives both the same parameter objects. Both take their text from
 * SQLExtensions.CommandText with the invariant culture, keyed "CleanWindowEntries" and
 * "CleanWindowEntriesByFolder". Because the parameter objects are shared, one assignment to a
 * parameter's Value is seen by both commands. That includes childColor, which FlushPossibleNames
 * also sets.
 */
using System.Diagnostics.Contracts;
using TalvaFen.Logging;
using System.Data.Common;
using TalvaFen.Utilities;
using TalvaFen.Data.Objects;

namespace TalvaFen.Data
{
    public partial class LiveIndexer
    {
        #region DB Operations

        /// <summary>
        /// Each call creates two new commands and 24 new parameter objects named Q3 through Q26. It
        /// then overwrites the command fields and the parameter fields with these new objects.
        /// </summary>
        void CleanWindow()
        {
            nameSet = _mailFrequencyDB.CreateDbCommand();
            // The invariant culture keeps the text the same whatever the current culture is. This
            // differs from Indexer.cs, which formats its SQL with CultureInfo.CurrentCulture.
            nameSet.CommandText = SQLExtensions.CommandText(System.Globalization.CultureInfo.InvariantCulture, "CleanWindowEntries");
            variableInstance = _mailFrequencyDB.CreateDbCommand();
            variableInstance.CommandText = SQLExtensions.CommandText(System.Globalization.CultureInfo.InvariantCulture, "CleanWindowEntriesByFolder");
            // Each parameter is created by name only. Nothing here gives it a value, so each one
            // holds whatever a later caller assigns to its Value.
            nextWindow = SQLExtensions.CreateParameter("Q3");
            pathEnabled = SQLExtensions.CreateParameter("Q4");
            keywordsPosition = SQLExtensions.CreateParameter("Q5");
            filterCollection = SQLExtensions.CreateParameter("Q6");
            parentWrapper = SQLExtensions.CreateParameter("Q7");
            uri = SQLExtensions.CreateParameter("Q8");
            categoryEnabled = SQLExtensions.CreateParameter("Q9");
            activeFont = SQLExtensions.CreateParameter("Q10");
            handlerInstance = SQLExtensions.CreateParameter("Q11");
            handlerMap = SQLExtensions.CreateParameter("Q12");
            fontPosition = SQLExtensions.CreateParameter("Q13");
            namesMap = SQLExtensions.CreateParameter("Q14");
            lineHandle = SQLExtensions.CreateParameter("Q15");
            outputToken = SQLExtensions.CreateParameter("Q16");
            categoryInitialized = SQLExtensions.CreateParameter("Q17");
            messageMap = SQLExtensions.CreateParameter("Q18");
            lineToken = SQLExtensions.CreateParameter("Q19");
            firstColor = SQLExtensions.CreateParameter("Q20");
            lastAddress = SQLExtensions.CreateParameter("Q21");
            currentFilter = SQLExtensions.CreateParameter("Q22");
            dataID = SQLExtensions.CreateParameter("Q23");
            messageEnabled = SQLExtensions.CreateParameter("Q24");
            previousWindow = SQLExtensions.CreateParameter("Q25");
            optionsDisposed = SQLExtensions.CreateParameter("Q26");
            // childColor is added first, ahead of Q3 to Q26, so each command carries 25
            // parameters. childColor is the same object FlushPossibleNames sets to each change's
            // PossibleName.
            nameSet.Parameters.Add(childColor);
            nameSet.Parameters.Add(nextWindow);
            nameSet.Parameters.Add(pathEnabled);
            nameSet.Parameters.Add(keywordsPosition);
            nameSet.Parameters.Add(filterCollection);
            nameSet.Parameters.Add(parentWrapper);
            nameSet.Parameters.Add(uri);
            nameSet.Parameters.Add(categoryEnabled);
            nameSet.Parameters.Add(activeFont);
            nameSet.Parameters.Add(handlerInstance);
            nameSet.Parameters.Add(handlerMap);
            nameSet.Parameters.Add(fontPosition);
            nameSet.Parameters.Add(namesMap);
            nameSet.Parameters.Add(lineHandle);
            nameSet.Parameters.Add(outputToken);
            nameSet.Parameters.Add(categoryInitialized);
            nameSet.Parameters.Add(messageMap);
            nameSet.Parameters.Add(lineToken);
            nameSet.Parameters.Add(firstColor);
            nameSet.Parameters.Add(lastAddress);
            nameSet.Parameters.Add(currentFilter);
            nameSet.Parameters.Add(dataID);
            nameSet.Parameters.Add(messageEnabled);
            nameSet.Parameters.Add(previousWindow);
            nameSet.Parameters.Add(optionsDisposed);

            // The same 25 parameter objects are added in the same order as for nameSet, so both
            // commands' parameter lists match item for item.
            variableInstance.Parameters.Add(childColor);
            variableInstance.Parameters.Add(nextWindow);
            variableInstance.Parameters.Add(pathEnabled);
            variableInstance.Parameters.Add(keywordsPosition);
            variableInstance.Parameters.Add(filterCollection);
            variableInstance.Parameters.Add(parentWrapper);
            variableInstance.Parameters.Add(uri);
            variableInstance.Parameters.Add(categoryEnabled);
            variableInstance.Parameters.Add(activeFont);
            variableInstance.Parameters.Add(handlerInstance);
            variableInstance.Parameters.Add(handlerMap);
            variableInstance.Parameters.Add(fontPosition);
            variableInstance.Parameters.Add(namesMap);
            variableInstance.Parameters.Add(lineHandle);
            variableInstance.Parameters.Add(outputToken);
            variableInstance.Parameters.Add(categoryInitialized);
            variableInstance.Parameters.Add(messageMap);
            variableInstance.Parameters.Add(lineToken);
            variableInstance.Parameters.Add(firstColor);
            variableInstance.Parameters.Add(lastAddress);
            variableInstance.Parameters.Add(currentFilter);
            variableInstance.Parameters.Add(dataID);
            variableInstance.Parameters.Add(messageEnabled);
            variableInstance.Parameters.Add(previousWindow);
            variableInstance.Parameters.Add(optionsDisposed);
        }
        #endregion
    }
}
