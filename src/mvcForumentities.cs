/*
 * Two Entity Framework entity classes, mapped by their attributes to the newForumDBModel types
 * tblReply and tblTechnology, each hold one record in private backing fields behind public
 * properties. Every property setter brackets its assignment with ReportPropertyChanging and
 * ReportPropertyChanged so the object context's change tracking sees the edit, and routes the
 * value through StructuralObject.SetValidValue. Only the key setters compare the old and new
 * values first. The other setters report a change even when the value is the same. The static
 * Create methods build an instance and fill the properties the model marks non-nullable.
 */
namespace mvcForumapp
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true on the data contract makes the serializer write a shared or cyclic entity
    /// once and refer back to it afterwards, instead of copying it at each reference.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="newForumDBModel", Name="tblReply")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblReply : EntityObject
    {
        /// <summary>
        /// Create a new tblReply object.
        /// </summary>
        /// <param name="replyID">Initial value of the ReplyID property.</param>
        public static tblReply CreatetblReply(global::System.Int32 replyID)
        {
            // Only ReplyID is set because it is the one non-nullable property; every other field
            // keeps its default, which is null for the nullable ints, the date and both strings.
            tblReply tblReply = new tblReply();
            tblReply.ReplyID = replyID;
            return tblReply;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ReplyID
        {
            get
            {
                return this._ReplyID;
            }
            set
            {
                // The equality check means assigning the current key, for example 5 over 5, raises
                // no notifications, so the context never records a key edit for it.
                if (this._ReplyID != value)
                {
                    this.ReportPropertyChanging("ReplyID");
                    this._ReplyID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ReplyID");
                }
            }
        }
        private global::System.Int32 _ReplyID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QuestionID
        {
            get
            {
                return _QuestionID;
            }
            set
            {
                this.ReportPropertyChanging("QuestionID");
                this._QuestionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QuestionID");
            }
        }
        private Nullable<global::System.Int32> _QuestionID;
        
        /// <summary>
        /// The property is named in lowercase, and the same lowercase string goes to both report
        /// calls; the string passed to ReportPropertyChanging and ReportPropertyChanged must stay
        /// identical to the property name for the tracker to match it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> date
        {
            get
            {
                return _date;
            }
            set
            {
                this.ReportPropertyChanging("date");
                this._date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date");
            }
        }
        private Nullable<global::System.DateTime> _date;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TechID
        {
            get
            {
                return _TechID;
            }
            set
            {
                this.ReportPropertyChanging("TechID");
                // This TechID is only a nullable int on the reply; nothing here links it to a
                // tblTechnology instance, even though it shares the name of that class's key.
                this._TechID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TechID");
            }
        }
        private Nullable<global::System.Int32> _TechID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                this.ReportPropertyChanging("UserName");
                // The second argument true tells SetValidValue that null is allowed, so a null
                // UserName is stored as null; ReplyMsg and TechDesc pass the same flag.
                this._UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReplyMsg
        {
            get
            {
                return _ReplyMsg;
            }
            set
            {
                this.ReportPropertyChanging("ReplyMsg");
                this._ReplyMsg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ReplyMsg");
            }
        }
        private global::System.String _ReplyMsg;
    
    }
    
    /// <summary>
    /// tblTechnology carries the same mapping and serialization attributes as tblReply, with TechID
    /// as its entity key.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="newForumDBModel", Name="tblTechnology")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblTechnology : EntityObject
    {
        /// <summary>
        /// Create a new tblTechnology object.
        /// </summary>
        /// <param name="techID">Initial value of the TechID property.</param>
        /// <param name="techName">Initial value of the TechName property.</param>
        public static tblTechnology CreatetblTechnology(global::System.Int32 techID, global::System.String techName)
        {
            // Both TechID and TechName are set here because the model marks both non-nullable; a
            // null techName is rejected by the TechName setter rather than stored.
            tblTechnology tblTechnology = new tblTechnology();
            tblTechnology.TechID = techID;
            tblTechnology.TechName = techName;
            return tblTechnology;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TechID
        {
            get
            {
                return this._TechID;
            }
            set
            {
                // Same key guard as ReplyID: setting an equal TechID skips both notifications.
                if (this._TechID != value)
                {
                    this.ReportPropertyChanging("TechID");
                    this._TechID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("TechID");
                }
            }
        }
        private global::System.Int32 _TechID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TechName
        {
            get
            {
                return _TechName;
            }
            set
            {
                this.ReportPropertyChanging("TechName");
                // With false as the second argument, SetValidValue refuses null and throws instead
                // of storing it, so a new instance's TechName stays null only until the factory or
                // a caller assigns a non-null value.
                this._TechName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TechName");
            }
        }
        private global::System.String _TechName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TechDesc
        {
            get
            {
                return _TechDesc;
            }
            set
            {
                this.ReportPropertyChanging("TechDesc");
                // TechDesc, like UserName, is optional text, so a null value is accepted and
                // stored as is.
                this._TechDesc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TechDesc");
            }
        }
        private global::System.String _TechDesc;
    
    }
}
