/*
 * Flat record that a DataContract serializer turns into one movie's JSON, with names, credits as
 * joined strings, images, sources and subtitle languages.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GeneradorDeContenidosVIdeo
{
    /// <summary>
    /// Only members marked [DataMember] are serialized, and that attribute includes them even
    /// though they are internal.
    /// </summary>
    [DataContract]
    class MovieContract
    {
        [DataMember]
        internal string cast { get; set; }
        [DataMember]
        internal string country { get; set; }
        [DataMember]
        internal string director { get; set; }
        /// <summary>
        /// duration and year are plain ints, so an unset value is written as 0 rather than left
        /// out.
        /// </summary>
        [DataMember]
        internal int duration { get; set; }
        [DataMember]
        internal string genre { get; set; }
        [DataMember]
        internal int id { get; set; }
        [DataMember]
        internal string image { get; set; }
        [DataMember]
        internal string image_trailer { get; set; }
        [DataMember]
        internal string lang { get; set; }
        [DataMember]
        internal string music { get; set; }
        [DataMember]
        internal string name { get; set; }
        /// <summary>
        /// rate and score are kept as text, so any number formatting happens before they are
        /// assigned.
        /// </summary>
        [DataMember]
        internal string rate { get; set; }
        [DataMember]
        internal string score { get; set; }
        [DataMember]
        internal string script { get; set; }
        [DataMember]
        internal string sinopsis { get; set; }
        [DataMember]
        internal string small_image { get; set; }
        [DataMember]
        internal string source { get; set; }
        [DataMember]
        internal string source2 { get; set; }
        /// <summary>
        /// Stays null until assigned, and a null list is written as null instead of as an empty
        /// array.
        /// </summary>
        [DataMember]
        internal List<string> subs { get; set; }
        [DataMember]
        internal string trailer { get; set; }
        [DataMember]
        internal int year { get; set; }
    }
}
