/*
 * Maps a RegistrationOperations value from a WPF binding to a relative pack URI for an HTML page
 * stored as a component resource in the TalvaFen.Resources assembly. The constructor fills a
 * lookup table once for each converter instance, and Convert only reads from it. A binding
 * therefore gets one of the seven fixed page URIs, or null. Conversion works in one direction
 * only, because ConvertBack throws.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using TalvaFen.Data.Objects;

namespace TalvaFen.PluginCore.Converters
{
	public class ContentSourceConverter : IValueConverter
	{
		public ContentSourceConverter()
		{
			// Each listed operation has its own page. A RegistrationOperations value that is not a
			// key here has no page, and Convert returns null for it.
			this.contentSources = new Dictionary<RegistrationOperations, Uri>
			{

                {

                    RegistrationOperations.TryProduct, 


                    new Uri(
                        @"/TalvaFen.Resources;component/WebPages/AcquireLicense-w.htm", 
                        UriKind.Relative)
                }, 

                {
                  
                    RegistrationOperations.EnterpriseProduct, 
                    new Uri(
                        @"/TalvaFen.Resources;component/WebPages/AcquireLicense-en.htm", 
                        UriKind.Relative)
                }, 

                {
                   
                    RegistrationOperations.Participate, 
                    new Uri(
                        @"/TalvaFen.Resources;component/WebPages/AcquireLicense-s.htm", 
                        UriKind.Relative)
                }, 

                {
                  
                    RegistrationOperations.LaunchBusinessFree, 
                    new Uri(
                        @"/TalvaFen.Resources;component/WebPages/AcquireLicense-lbf.htm", 
                        UriKind.Relative)
                }, 

                {
                   
                    RegistrationOperations.TryPublisherFree, 
                    new Uri(
                        @"/TalvaFen.Resources;component/WebPages/AcquireLicense-tpf.htm", 
                        UriKind.Relative)
                }, 

                {
                    
                    RegistrationOperations.SocialActivitiesFree, 
                    new Uri(
                        @"/TalvaFen.Resources;component/WebPages/AcquireLicense-sf.htm", 
                        UriKind.Relative)
                }, 

                {
                    
                    RegistrationOperations.NetworkingFree, 
                    new Uri(
                        @"/TalvaFen.Resources;component/WebPages/AcquireLicense-nf.htm", 
                        UriKind.Relative)
                }
			};
		}

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			Uri result;
			// value must be a boxed RegistrationOperations. A null value makes the unboxing cast
			// throw instead of reaching the null return below.
			if (this.contentSources.TryGetValue((RegistrationOperations)value, out result))
			{
				return result;
			}
			return null;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Only the enum-to-URI direction works, so a two-way binding that pushes a value back
			// through this converter gets a NotSupportedException.
			throw new NotSupportedException();
		}

		/// <summary>
		/// This table is filled in the constructor and is not changed afterwards.
		/// </summary>
		private Dictionary<RegistrationOperations, Uri> contentSources;
	}
}
