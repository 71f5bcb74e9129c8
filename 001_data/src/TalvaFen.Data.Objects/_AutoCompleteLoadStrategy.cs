/*
 * Lists the ways auto-complete data can be loaded, as named options without explicit values.
 */
namespace TalvaFen.Data.Objects
{
    public enum AutoCompleteLoadStrategy
    {
        /// <summary>
        /// Members number from 0 in order, so MyContacts is 0 and Disabled is 10; inserting a
        /// member shifts every later value.
        /// </summary>
        MyContacts,
        Everything,
        Contacts100,
        Contacts250,
        Contacts500,
        Contacts750,
        Contacts1000,
        Contacts1250,
        Contacts3500,
        OnDemand,
        Disabled,
        Manual,
        LoadFirstSuggestion,
        LoadAllSuggestions,
        NoUserSpecific,
        Option,
        OptionPlus,
        OptionIIString,
        OptionIIStringPlus,
        OptionIIIStringPlus
    }
}
