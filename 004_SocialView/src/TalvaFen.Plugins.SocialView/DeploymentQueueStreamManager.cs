/*
 * Defines five sealed, immutable generic records, each holding between one and four values of
 * caller-chosen types. A constructor stores each argument in a readonly field, and a getter
 * exposes it. Equals and GetHashCode work field by field through EqualityComparer<T>.Default, so
 * two instances built from equal values behave as the same key in a dictionary or hash set.
 * ToString turns each field into a string or null and collects the results in an object array. It
 * passes that array, a null format provider and a value from ConnectionOptionsAddinManager.AddView
 * to ActivatorSerializerStreamManager.LoadAssistant. Instances share no state, and nothing beyond
 * construction has to happen in any order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
namespace TalvaFen.Plugins.SocialView
{
    /// <summary>
    /// The type parameters follow the constructor's parameter order (email, picture type, provider,
    /// queue), not the order in which the fields are declared.
    /// </summary>
    internal sealed class DeploymentQueueStreamManager
    <
       T0,   
       T1,   
       T2,   
       T3  
     >
      {
        /// <summary>
        /// The backing fields are hidden from the debugger's variable views, so only the public
        /// getters appear. Being readonly, they cannot change once the constructor returns.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T1 userPictureType;

       public T1 UserPictureType
       {
           get { return this.userPictureType; }
       }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T2 provider;

       public T2 Provider
       {
           get { return this.provider; }
       }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T3 queue;

       public T3 Queue
       {
           get { return this.queue; }
       }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T0 email;

       public T0 Email
       {
           get { return this.email; }
       }

       /// <summary>
       /// The second argument is named pictureType but is stored as userPictureType and read back
       /// through UserPictureType. DebuggerHidden makes the debugger step over this code.
       /// </summary>
       [DebuggerHidden]
       public DeploymentQueueStreamManager
       (
           T0 email
         , T1 pictureType
         , T2 provider
         , T3 queue
       )
       {
        this.email = email;

        this.userPictureType = pictureType;

        this.provider = provider;

        this.queue = queue;
       }

       [DebuggerHidden]
       public override bool Equals(object obj)
       {
           // The as cast gives null for any object that is not exactly this closed generic type;
           // because the class is sealed, no subclass can match. An instance with equal values but
           // different type arguments therefore compares unequal.
           var other = obj as DeploymentQueueStreamManager<T0, T1, T2, T3>;
           // The default comparers treat two null fields as equal, so instances with matching
           // nulls in the same positions are equal.
           return other != null &&

       EqualityComparer<T0>.Default.Equals(this.email, other.email) &&

       EqualityComparer<T1>.Default.Equals(this.userPictureType, other.userPictureType) &&

       EqualityComparer<T2>.Default.Equals(this.provider, other.provider) &&

       EqualityComparer<T3>.Default.Equals(this.queue, other.queue);
       }

       [DebuggerHidden]
       public override int GetHashCode()
       {
           // unchecked makes the multiply-and-add fold wrap on overflow instead of throwing when
           // the build enables overflow checking. Equal instances always hash alike because the
           // same default comparers are used here as in Equals.
           unchecked
           {
               // The seed and the multipliers come from PathTypeAddinManager.AddView. They must
               // return the same values for the life of the process, or instances already stored
               // in a hash-based collection could no longer be found.
               var hash = PathTypeAddinManager.AddView(4);

           // Fields are folded in a fixed order: email, userPictureType, provider, queue. The
           // result depends on which field holds which value, not just on the set of values.
           hash = hash * PathTypeAddinManager.AddView(8) + EqualityComparer<T0>.Default.GetHashCode(this.email);

           hash = hash * PathTypeAddinManager.AddView(12) + EqualityComparer<T1>.Default.GetHashCode(this.userPictureType);

           hash = hash * PathTypeAddinManager.AddView(16) + EqualityComparer<T2>.Default.GetHashCode(this.provider);

           hash = hash * PathTypeAddinManager.AddView(20) + EqualityComparer<T3>.Default.GetHashCode(this.queue);

               return hash;
           }
       }

       [DebuggerHidden]
       public override string ToString()
       {
           // formatProvider stays null and is passed unchanged to LoadAssistant.
           IFormatProvider formatProvider = null;
           // The array length and every slot index are obtained from PathTypeAddinManager.AddView.
           // The four indexes must be distinct and below the length. Otherwise a later write
           // overwrites an earlier slot or throws IndexOutOfRangeException.
           var values = new object[PathTypeAddinManager.AddView(24)];

           // A null field is stored as null rather than having ToString called on it, which would
           // throw NullReferenceException. For a non-nullable value-type argument this test is
           // always false.
           values[PathTypeAddinManager.AddView(28)] = this.email == null ? null : this.email.ToString();

           values[PathTypeAddinManager.AddView(32)] = this.userPictureType == null ? null : this.userPictureType.ToString();

           values[PathTypeAddinManager.AddView(36)] = this.provider == null ? null : this.provider.ToString();

           values[PathTypeAddinManager.AddView(40)] = this.queue == null ? null : this.queue.ToString();

           return ActivatorSerializerStreamManager.LoadAssistant(formatProvider, ConnectionOptionsAddinManager.AddView(1), values);
       }

   }

    /// <summary>
    /// Same shape as DeploymentQueueStreamManager, with the properties FormattedTitle,
    /// SocialNetworkIcon, Visibility and Url.
    /// </summary>
    internal sealed class ViewStreamAddinManager
    <
       T0,   
       T1,   
       T2,   
       T3  
     >
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T1 socialNetworkIcon;

       public T1 SocialNetworkIcon
       {
           get { return this.socialNetworkIcon; }
       }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T2 visibility;

       public T2 Visibility
       {
           get { return this.visibility; }
       }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T3 url;

       public T3 Url
       {
           get { return this.url; }
       }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T0 formattedTitle;

       public T0 FormattedTitle
       {
           get { return this.formattedTitle; }
       }

       /// <summary>
       /// The second argument is named image but is stored as socialNetworkIcon.
       /// </summary>
       [DebuggerHidden]
       public ViewStreamAddinManager
       (
           T0 formattedTitle
         , T1 image
         , T2 visibility
         , T3 url
       )
       {
        this.formattedTitle = formattedTitle;

        this.socialNetworkIcon = image;

        this.visibility = visibility;

        this.url = url;
       }

       [DebuggerHidden]
       public override bool Equals(object obj)
       {
           // As in the other classes, only an object of exactly ViewStreamAddinManager<T0, T1, T2,
           // T3> can be equal. A null obj also yields false.
           var other = obj as ViewStreamAddinManager<T0, T1, T2, T3>;
           return other != null &&

       EqualityComparer<T0>.Default.Equals(this.formattedTitle, other.formattedTitle) &&

       EqualityComparer<T1>.Default.Equals(this.socialNetworkIcon, other.socialNetworkIcon) &&

       EqualityComparer<T2>.Default.Equals(this.visibility, other.visibility) &&

       EqualityComparer<T3>.Default.Equals(this.url, other.url);
       }

       [DebuggerHidden]
       public override int GetHashCode()
       {
           unchecked
           {
               var hash = PathTypeAddinManager.AddView(48);

           // The folding order is formattedTitle, socialNetworkIcon, visibility, url, the same
           // order in which Equals compares them.
           hash = hash * PathTypeAddinManager.AddView(52) + EqualityComparer<T0>.Default.GetHashCode(this.formattedTitle);

           hash = hash * PathTypeAddinManager.AddView(56) + EqualityComparer<T1>.Default.GetHashCode(this.socialNetworkIcon);

           hash = hash * PathTypeAddinManager.AddView(60) + EqualityComparer<T2>.Default.GetHashCode(this.visibility);

           hash = hash * PathTypeAddinManager.AddView(64) + EqualityComparer<T3>.Default.GetHashCode(this.url);

               return hash;
           }
       }

       [DebuggerHidden]
       public override string ToString()
       {
           IFormatProvider formatProvider = null;
           var values = new object[PathTypeAddinManager.AddView(68)];

           values[PathTypeAddinManager.AddView(72)] = this.formattedTitle == null ? null : this.formattedTitle.ToString();

           values[PathTypeAddinManager.AddView(76)] = this.socialNetworkIcon == null ? null : this.socialNetworkIcon.ToString();

           values[PathTypeAddinManager.AddView(80)] = this.visibility == null ? null : this.visibility.ToString();

           values[PathTypeAddinManager.AddView(84)] = this.url == null ? null : this.url.ToString();

           // Only the argument to ConnectionOptionsAddinManager.AddView differs from the other
           // ToString methods in this file.
           return ActivatorSerializerStreamManager.LoadAssistant(formatProvider, ConnectionOptionsAddinManager.AddView(141), values);
       }

   }

    /// <summary>
    /// A single-value wrapper: equality reduces to comparing Visibility, and two instances holding
    /// null are equal.
    /// </summary>
    internal sealed class ActivityCollectionAddinManager
    <
       T0
     >
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T0 visibility;

       public T0 Visibility
       {
           get { return this.visibility; }
       }

       [DebuggerHidden]
       public ActivityCollectionAddinManager
       (
           T0 visibility
       )
       {
        this.visibility = visibility;

       }

       [DebuggerHidden]
       public override bool Equals(object obj)
       {
           var other = obj as ActivityCollectionAddinManager<T0>;
           return other != null &&

       EqualityComparer<T0>.Default.Equals(this.visibility, other.visibility);
       }

       [DebuggerHidden]
       public override int GetHashCode()
       {
           unchecked
           {
               // With one field the result is seed × multiplier + the field hash. Because the
               // default comparer hashes null to 0, an instance holding null hashes to exactly
               // seed × multiplier.
               var hash = PathTypeAddinManager.AddView(92);

           hash = hash * PathTypeAddinManager.AddView(96) + EqualityComparer<T0>.Default.GetHashCode(this.visibility);

               return hash;
           }
       }

       [DebuggerHidden]
       public override string ToString()
       {
           IFormatProvider formatProvider = null;
           var values = new object[PathTypeAddinManager.AddView(100)];

           // The array is built and the slot is indexed the same way as in the four-field classes,
           // so the one index must fall within the length from AddView(100).
           values[PathTypeAddinManager.AddView(104)] = this.visibility == null ? null : this.visibility.ToString();

           return ActivatorSerializerStreamManager.LoadAssistant(formatProvider, ConnectionOptionsAddinManager.AddView(303), values);
       }

   }

    /// <summary>
    /// Pairs Provider with Image. The constructor takes provider first, matching T0, while image is
    /// T1, even though image's field is declared first.
    /// </summary>
    internal sealed class LineStackAddinManager
    <
       T0,   
       T1  
     >
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T1 image;

       public T1 Image
       {
           get { return this.image; }
       }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T0 provider;

       public T0 Provider
       {
           get { return this.provider; }
       }

       [DebuggerHidden]
       public LineStackAddinManager
       (
           T0 provider
         , T1 image
       )
       {
        this.provider = provider;

        this.image = image;

       }

       [DebuggerHidden]
       public override bool Equals(object obj)
       {
           var other = obj as LineStackAddinManager<T0, T1>;
           // Provider is compared before image. The && chain stops at the first mismatch, so image
           // is not compared when the providers differ.
           return other != null &&

       EqualityComparer<T0>.Default.Equals(this.provider, other.provider) &&

       EqualityComparer<T1>.Default.Equals(this.image, other.image);
       }

       [DebuggerHidden]
       public override int GetHashCode()
       {
           unchecked
           {
               var hash = PathTypeAddinManager.AddView(112);

           // Provider's hash is folded in first and then multiplied again when image is added, so
           // swapping the two values generally changes the result even when T0 and T1 are the same
           // type.
           hash = hash * PathTypeAddinManager.AddView(116) + EqualityComparer<T0>.Default.GetHashCode(this.provider);

           hash = hash * PathTypeAddinManager.AddView(120) + EqualityComparer<T1>.Default.GetHashCode(this.image);

               return hash;
           }
       }

       [DebuggerHidden]
       public override string ToString()
       {
           IFormatProvider formatProvider = null;
           var values = new object[PathTypeAddinManager.AddView(124)];

           // provider fills the slot at AddView(128) and image the slot at AddView(132). Those two
           // indexes must differ, or one value replaces the other.
           values[PathTypeAddinManager.AddView(128)] = this.provider == null ? null : this.provider.ToString();

           values[PathTypeAddinManager.AddView(132)] = this.image == null ? null : this.image.ToString();

           return ActivatorSerializerStreamManager.LoadAssistant(formatProvider, ConnectionOptionsAddinManager.AddView(348), values);
       }

   }

    /// <summary>
    /// Pairs Name with Count. Nothing here ties Count to a collection; it is simply the second
    /// stored value, of whatever type T1 the caller picks.
    /// </summary>
    internal sealed class NodeDictionaryAddinManager
    <
       T0,   
       T1  
     >
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T1 count;

       public T1 Count
       {
           get { return this.count; }
       }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T0 name;

       public T0 Name
       {
           get { return this.name; }
       }

       [DebuggerHidden]
       public NodeDictionaryAddinManager
       (
           T0 name
         , T1 count
       )
       {
        this.name = name;

        this.count = count;

       }

       [DebuggerHidden]
       public override bool Equals(object obj)
       {
           var other = obj as NodeDictionaryAddinManager<T0, T1>;
           // Name is compared before count, and both use their type's default comparer. For a
           // string Name this is ordinal and case-sensitive.
           return other != null &&

       EqualityComparer<T0>.Default.Equals(this.name, other.name) &&

       EqualityComparer<T1>.Default.Equals(this.count, other.count);
       }

       [DebuggerHidden]
       public override int GetHashCode()
       {
           unchecked
           {
               var hash = PathTypeAddinManager.AddView(140);

           hash = hash * PathTypeAddinManager.AddView(144) + EqualityComparer<T0>.Default.GetHashCode(this.name);

           hash = hash * PathTypeAddinManager.AddView(148) + EqualityComparer<T1>.Default.GetHashCode(this.count);

               return hash;
           }
       }

       [DebuggerHidden]
       public override string ToString()
       {
           IFormatProvider formatProvider = null;
           var values = new object[PathTypeAddinManager.AddView(152)];

           values[PathTypeAddinManager.AddView(156)] = this.name == null ? null : this.name.ToString();

           // count is tested for null like the other fields. When T1 is a non-nullable numeric
           // type the test never succeeds, so count's ToString always runs, using the current
           // culture.
           values[PathTypeAddinManager.AddView(160)] = this.count == null ? null : this.count.ToString();

           return ActivatorSerializerStreamManager.LoadAssistant(formatProvider, ConnectionOptionsAddinManager.AddView(415), values);
       }

   }
}
