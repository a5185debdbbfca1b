/*
 * Carries one row of ten technology and question values as an Entity Framework complex type of
 * newForumDBModel, serialisable by both [Serializable] and data contracts. Every setter reports
 * the change before and after storing and passes the value through StructuralObject.SetValidValue,
 * which enforces each property's nullability. Only TechName and TechnID are non-nullable; every
 * other property may hold null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace mvcForumapp
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, writing a
    /// repeated instance once and referring to it after.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmComplexType(NamespaceName = "newForumDBModel", Name = "TechResult_Result")]
    public class TechResult_Result : ComplexObject
    {
        /// <summary>
        /// Backing fields; the nullable ones match IsNullable = true on their properties.
        /// </summary>
        private Nullable<int> _TechID;
        private Nullable<int> _QuestionID;
        private string _QuestionTitle;
        private Nullable<DateTime> _DatePosted;
        private string _Username;
        private string _TechName;
        private string _TechDesc;
        private int _TechnID;
        private Nullable<int> _Totalposts;
        private Nullable<int> _ReplyCount;

        /// <summary>
        /// Factory that sets just the two non-nullable properties; the rest stay null until
        /// assigned.
        /// </summary>
        public static TechResult_Result CreateTechResult_Result(string techName, int technID)
        {
            TechResult_Result techResult = new TechResult_Result();
            techResult.TechName = techName;
            techResult.TechnID = technID;
            return techResult;
        }

        /// <summary>
        /// DataMember includes the property in data contract serialisation; EdmScalarProperty maps
        /// it as a non-key, nullable scalar.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<int> TechID
        {
            get { return _TechID; }
            // Calling ReportPropertyChanging before the write and ReportPropertyChanged after lets
            // Entity Framework's change tracking capture the value before and after it changes.
            set
            {
                ReportPropertyChanging("TechID");
                _TechID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TechID");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<int> QuestionID
        {
            get { return _QuestionID; }
            set
            {
                ReportPropertyChanging("QuestionID");
                _QuestionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QuestionID");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string QuestionTitle
        {
            get { return _QuestionTitle; }
            set
            {
                ReportPropertyChanging("QuestionTitle");
                // The true argument allows null, so a null title is stored as is.
                _QuestionTitle = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("QuestionTitle");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<DateTime> DatePosted
        {
            get { return _DatePosted; }
            set
            {
                ReportPropertyChanging("DatePosted");
                _DatePosted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DatePosted");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string Username
        {
            get { return _Username; }
            set
            {
                ReportPropertyChanging("Username");
                _Username = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Username");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string TechName
        {
            get { return _TechName; }
            set
            {
                ReportPropertyChanging("TechName");
                // Passing false makes a null TechName throw a ConstraintException instead of being
                // stored.
                _TechName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TechName");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string TechDesc
        {
            get { return _TechDesc; }
            set
            {
                ReportPropertyChanging("TechDesc");
                // TechDesc accepts null, unlike TechName just above.
                _TechDesc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechDesc");
            }
        }

        /// <summary>
        /// Non-nullable int, unlike the nullable TechID above; a fresh instance holds 0 until set.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int TechnID
        {
            get { return _TechnID; }
            set
            {
                ReportPropertyChanging("TechnID");
                _TechnID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TechnID");
            }
        }

        /// <summary>
        /// Like ReplyCount below, this nullable int can be null, so consumers need a fallback such
        /// as ?? 0 before arithmetic.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<int> Totalposts
        {
            get { return _Totalposts; }
            set
            {
                ReportPropertyChanging("Totalposts");
                _Totalposts = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Totalposts");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<int> ReplyCount
        {
            get { return _ReplyCount; }
            set
            {
                ReportPropertyChanging("ReplyCount");
                // Like every setter here, this raises both notifications even when the value is
                // unchanged.
                _ReplyCount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReplyCount");
            }
        }
    }
}
