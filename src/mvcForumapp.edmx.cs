/*
 * Maps a forum database onto objects through the Entity Framework ObjectContext API. One context
 * class gives out query sets for users and questions, created on first use, and wraps two
 * stored-procedure function imports; each entity or complex-type class holds one row. Every scalar
 * setter runs the same steps in order: a partial "changing" hook, a change-tracker notice,
 * validation by StructuralObject.SetValidValue, a "changed" notice and a partial "changed" hook.
 * Entity sets, functions, parameters and properties are matched to the conceptual model by name,
 * so renaming one of them here alone breaks the mapping.
 */
namespace mvcForumapp {
    
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class newForumDBEntities : global::System.Data.Objects.ObjectContext {
        /// <summary>
        /// Initializes a new newForumDBEntities object using the connection string found in the 'newForumDBEntities' section of the application configuration file.
        /// </summary>
        public newForumDBEntities() : 
                base("name=newForumDBEntities", "newForumDBEntities") {
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<global::mvcForumapp.tblUser> tblUsers {
            // The set is built on the first read and cached in _tblUsers. Every later read on this
            // context returns the same ObjectSet instance, so queries, added objects and tracking
            // for users all go through that one object.
            get {
                if ((_tblUsers == null)) {
                    // "tblUsers" must equal the entity set name in the model's container. If the
                    // two drift apart, the failure shows up on the first read of this property,
                    // not when the context is constructed.
                    _tblUsers = base.CreateObjectSet<global::mvcForumapp.tblUser>("tblUsers");
                }
                // Returns the cached set, which belongs to this context and is usable only while
                // that context is alive and undisposed.
                return _tblUsers;
            }
        }
        /// <summary>
        /// Null until tblUsers is first read, then kept for the life of the context.
        /// </summary>
        private global::System.Data.Objects.ObjectSet<global::mvcForumapp.tblUser> _tblUsers;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<global::mvcForumapp.tblQuestion> tblQuestions {
            get {
                // Uses the same create-once pattern as tblUsers: the first read builds the set for
                // the "tblQuestions" entity set and stores it, and later reads reuse it.
                if ((_tblQuestions == null)) {
                    // The string must match the model's entity set name exactly, including case,
                    // or the first read fails.
                    _tblQuestions = base.CreateObjectSet<global::mvcForumapp.tblQuestion>("tblQuestions");
                }
                return _tblQuestions;
            }
        }
        /// <summary>
        /// Null until tblQuestions is first read, then reused for the life of the context.
        /// </summary>
        private global::System.Data.Objects.ObjectSet<global::mvcForumapp.tblQuestion> _tblQuestions;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectResult<global::mvcForumapp.TechResult_Result> TechResult() {
            // Runs the model function import "TechResult" with no parameters and turns each
            // returned row into a TechResult_Result. The command runs at this call, and rows are
            // read as the ObjectResult is enumerated. An ObjectResult can be enumerated only once,
            // so a caller that needs the rows twice must copy them first, for instance with
            // ToList.
            return base.ExecuteFunction<global::mvcForumapp.TechResult_Result>("TechResult");
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="techID">No Metadata Documentation available.</param>
        public global::System.Data.Objects.ObjectResult<global::mvcForumapp.QuestionList_Result> QuestionList(int techID) {
            // "TechID" is the parameter name the function import declares in the model; the C#
            // argument name does not matter. For example, QuestionList(3) sends a TechID parameter
            // with the value 3.
            global::System.Data.Objects.ObjectParameter techIDParameter = new global::System.Data.Objects.ObjectParameter("TechID", techID);
            // Runs the "QuestionList" function import and returns its rows as QuestionList_Result
            // objects. The one-enumeration limit applies here as well. These results are not
            // entities, so changing them and calling SaveChanges does not write them back.
            return base.ExecuteFunction<global::mvcForumapp.QuestionList_Result>("QuestionList", techIDParameter);
        }
    }
    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="newForumDBModel", Name="tblUser")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class tblUser : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new tblUser object.
        /// </summary>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="emailID">Initial value of the EmailID property.</param>
        /// <param name="displayName">Initial value of the DisplayName property.</param>
        /// <param name="dateJoined">Initial value of the DateJoined property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        public static tblUser CreatetblUser(string userName, string emailID, string displayName, global::System.DateTime dateJoined, string password) {
            // Sets only the five non-nullable properties, and Photo stays null. Each assignment
            // goes through its setter, so a null userName, emailID, displayName or password throws
            // from SetValidValue before any object is returned. The new user is detached: it
            // reaches the database only after it is added to a context's tblUsers set and
            // SaveChanges runs.
            tblUser tblUser = new tblUser();
            tblUser.UserName = userName;
            tblUser.EmailID = emailID;
            tblUser.DisplayName = displayName;
            // DateTime is a value type, so this assignment always succeeds; whatever the caller
            // passes, even DateTime.MinValue, is stored as is.
            tblUser.DateJoined = dateJoined;
            tblUser.Password = password;
            return tblUser;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            // Plain read of the backing field; only the setter validates or notifies.
            get {
                return _UserName;
            }
            set {
                // UserName is the entity key, so an assignment is skipped when the value is equal.
                // The comparison is ordinal and case-sensitive: assigning "bob" over "bob" does
                // nothing, but "Bob" over "bob" counts as a change. The change tracker rejects a
                // real key change on an entity it already tracks.
                if ((_UserName != value)) {
                    // Partial hook. If no other part of this partial class implements it, the call
                    // is removed entirely, including the evaluation of its argument.
                    OnUserNameChanging(value);
                    // Must run before the field changes, so the state manager can capture the old
                    // value and PropertyChanging listeners still see it.
                    ReportPropertyChanging("UserName");
                    // With false, SetValidValue throws on null. The field then keeps its old
                    // value, but the changing notice above has already been sent.
                    _UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // Records the property as modified, so a later SaveChanges includes it, and
                    // raises PropertyChanged with the new value in place.
                    ReportPropertyChanged("UserName");
                    OnUserNameChanged();
                }
            }
        }
        /// <summary>
        /// Holds the key. Null on a fresh object until the factory or the materializer assigns it.
        /// </summary>
        private string _UserName;
        partial void OnUserNameChanging(string value);
        partial void OnUserNameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailID {
            get {
                return _EmailID;
            }
            set {
                // No equality check here, unlike the key. Assigning EmailID the string it already
                // holds still runs both hooks and both notices, and the property is still reported
                // as changed.
                OnEmailIDChanging(value);
                ReportPropertyChanging("EmailID");
                // Non-nullable: a null address throws, and the old value stays.
                _EmailID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EmailID");
                OnEmailIDChanged();
            }
        }
        /// <summary>
        /// Holds the address as assigned; the setter performs no format check.
        /// </summary>
        private string _EmailID;
        partial void OnEmailIDChanging(string value);
        partial void OnEmailIDChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                // Same sequence as EmailID: every assignment notifies, whether or not the value
                // differs.
                OnDisplayNameChanging(value);
                ReportPropertyChanging("DisplayName");
                // Null is rejected; an empty string passes, because only null is tested.
                _DisplayName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DisplayName");
                OnDisplayNameChanged();
            }
        }
        private string _DisplayName;
        partial void OnDisplayNameChanging(string value);
        partial void OnDisplayNameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DateJoined {
            get {
                return _DateJoined;
            }
            set {
                // Because DateTime cannot be null, only the notifications matter here; the
                // validation step returns the value unchanged.
                OnDateJoinedChanging(value);
                ReportPropertyChanging("DateJoined");
                // Any DateTime value is accepted, and no range check is made on the object.
                _DateJoined = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateJoined");
                OnDateJoinedChanged();
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue on an object built with new instead of the factory.
        /// </summary>
        private global::System.DateTime _DateJoined;
        partial void OnDateJoinedChanging(global::System.DateTime value);
        partial void OnDateJoinedChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return _Password;
            }
            set {
                OnPasswordChanging(value);
                ReportPropertyChanging("Password");
                // Stored exactly as given, with null rejected like the other required strings.
                _Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
                OnPasswordChanged();
            }
        }
        /// <summary>
        /// Required field. A user made with new rather than CreatetblUser holds null here until it
        /// is set.
        /// </summary>
        private string _Password;
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Photo {
            get {
                // GetValidValue is applied on every read of the array. Photo is the only tblUser
                // property whose mapping allows null.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Photo);
            }
            set {
                OnPhotoChanging(value);
                ReportPropertyChanging("Photo");
                // true lets null through, so the photo can be cleared by assigning null.
                _Photo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Photo");
                OnPhotoChanged();
            }
        }
        /// <summary>
        /// Null for a user without a photo, including right after CreatetblUser.
        /// </summary>
        private byte[] _Photo;
        partial void OnPhotoChanging(byte[] value);
        partial void OnPhotoChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="newForumDBModel", Name="tblQuestion")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class tblQuestion : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QuestionID {
            get {
                return _QuestionID;
            }
            set {
                // Integer key, so an equal value is a no-op: setting 5 on a question whose key is
                // already 5 sends no notices. A different value on a tracked question is refused
                // by the change tracker.
                if ((_QuestionID != value)) {
                    OnQuestionIDChanging(value);
                    ReportPropertyChanging("QuestionID");
                    // Integers need no null check, so the value is stored as given.
                    _QuestionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("QuestionID");
                    OnQuestionIDChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 0 on an object built with new; the same holds for every int field of
        /// tblQuestion.
        /// </summary>
        private int _QuestionID;
        partial void OnQuestionIDChanging(int value);
        partial void OnQuestionIDChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TechID {
            get {
                return _TechID;
            }
            set {
                // Any int is accepted, including 0 and negative numbers, because the int overload
                // of SetValidValue returns its input.
                OnTechIDChanging(value);
                ReportPropertyChanging("TechID");
                _TechID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TechID");
                OnTechIDChanged();
            }
        }
        private int _TechID;
        partial void OnTechIDChanging(int value);
        partial void OnTechIDChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestionTitle {
            get {
                return _QuestionTitle;
            }
            set {
                OnQuestionTitleChanging(value);
                ReportPropertyChanging("QuestionTitle");
                // Null is rejected, so a title must be set, possibly to an empty string, before
                // this succeeds.
                _QuestionTitle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("QuestionTitle");
                OnQuestionTitleChanged();
            }
        }
        private string _QuestionTitle;
        partial void OnQuestionTitleChanging(string value);
        partial void OnQuestionTitleChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestionDesc {
            get {
                return _QuestionDesc;
            }
            set {
                OnQuestionDescChanging(value);
                ReportPropertyChanging("QuestionDesc");
                // Non-nullable like the title; an empty description passes, and null throws.
                _QuestionDesc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("QuestionDesc");
                OnQuestionDescChanged();
            }
        }
        private string _QuestionDesc;
        partial void OnQuestionDescChanging(string value);
        partial void OnQuestionDescChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DatePosted {
            get {
                return _DatePosted;
            }
            set {
                OnDatePostedChanging(value);
                ReportPropertyChanging("DatePosted");
                // Like DateJoined, takes any DateTime, and each assignment is reported even if the
                // value is unchanged.
                _DatePosted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DatePosted");
                OnDatePostedChanged();
            }
        }
        private global::System.DateTime _DatePosted;
        partial void OnDatePostedChanging(global::System.DateTime value);
        partial void OnDatePostedChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return _UserName;
            }
            set {
                // Not a key here, unlike tblUser.UserName, so there is no equality guard, and the
                // value may change on a tracked question.
                OnUserNameChanging(value);
                ReportPropertyChanging("UserName");
                // Null is rejected; the setter does not check the name against any user.
                _UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserName");
                OnUserNameChanged();
            }
        }
        private string _UserName;
        partial void OnUserNameChanging(string value);
        partial void OnUserNameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int viewCount {
            get {
                return _viewCount;
            }
            set {
                // Counter with no range check. An increment is a read, an add and an assign:
                // viewCount = viewCount + 1 turns 41 into 42, and that step is reported to the
                // tracker. At int.MaxValue the addition wraps to int.MinValue in the default
                // unchecked context.
                OnviewCountChanging(value);
                ReportPropertyChanging("viewCount");
                // Stored as given, so a negative count is accepted too.
                _viewCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viewCount");
                OnviewCountChanged();
            }
        }
        private int _viewCount;
        partial void OnviewCountChanging(int value);
        partial void OnviewCountChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReplyCount {
            get {
                return _ReplyCount;
            }
            set {
                // Same counter rules as viewCount: no bounds, and each assignment is reported.
                OnReplyCountChanging(value);
                ReportPropertyChanging("ReplyCount");
                _ReplyCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReplyCount");
                OnReplyCountChanged();
            }
        }
        private int _ReplyCount;
        partial void OnReplyCountChanging(int value);
        partial void OnReplyCountChanged();
    }
    #endregion
    #region Complex Types
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="newForumDBModel", Name="QuestionList_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class QuestionList_Result : global::System.Data.Objects.DataClasses.ComplexObject {
        /// <summary>
        /// Create a new QuestionList_Result object.
        /// </summary>
        /// <param name="questionID">Initial value of the QuestionID property.</param>
        /// <param name="questionTitle">Initial value of the QuestionTitle property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="datePosted">Initial value of the DatePosted property.</param>
        /// <param name="viewCount">Initial value of the viewCount property.</param>
        /// <param name="replyCount">Initial value of the ReplyCount property.</param>
        /// <param name="techID">Initial value of the TechID property.</param>
        /// <param name="techName">Initial value of the TechName property.</param>
        public static global::mvcForumapp.QuestionList_Result CreateQuestionList_Result(int questionID, string questionTitle, string userName, global::System.DateTime datePosted, int viewCount, int replyCount, int techID, string techName) {
            // Builds a row object without running the stored procedure and sets the eight
            // non-nullable members; date, RepliedName and ReplyMsg stay null. Any null string
            // argument (questionTitle, userName or techName) throws from its setter, so a
            // half-built object is never returned.
            global::mvcForumapp.QuestionList_Result questionList_Result = new global::mvcForumapp.QuestionList_Result();
            questionList_Result.QuestionID = questionID;
            questionList_Result.QuestionTitle = questionTitle;
            questionList_Result.UserName = userName;
            questionList_Result.DatePosted = datePosted;
            questionList_Result.viewCount = viewCount;
            questionList_Result.ReplyCount = replyCount;
            questionList_Result.TechID = techID;
            questionList_Result.TechName = techName;
            return questionList_Result;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QuestionID {
            get {
                return _QuestionID;
            }
            set {
                // A complex type has no key, so even QuestionID has no equality guard: each
                // assignment runs the hooks and notices.
                OnQuestionIDChanging(value);
                ReportPropertyChanging("QuestionID");
                // Integer value stored unchanged; 0 and negatives pass.
                _QuestionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QuestionID");
                OnQuestionIDChanged();
            }
        }
        private int _QuestionID;
        partial void OnQuestionIDChanging(int value);
        partial void OnQuestionIDChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestionTitle {
            get {
                return _QuestionTitle;
            }
            set {
                OnQuestionTitleChanging(value);
                ReportPropertyChanging("QuestionTitle");
                // Null is rejected: a row must carry a title.
                _QuestionTitle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("QuestionTitle");
                OnQuestionTitleChanged();
            }
        }
        private string _QuestionTitle;
        partial void OnQuestionTitleChanging(string value);
        partial void OnQuestionTitleChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return _UserName;
            }
            set {
                OnUserNameChanging(value);
                ReportPropertyChanging("UserName");
                // Required name, so null throws.
                _UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserName");
                OnUserNameChanged();
            }
        }
        private string _UserName;
        partial void OnUserNameChanging(string value);
        partial void OnUserNameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DatePosted {
            get {
                return _DatePosted;
            }
            set {
                OnDatePostedChanging(value);
                ReportPropertyChanging("DatePosted");
                // Value type with no null check; every assignment goes through.
                _DatePosted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DatePosted");
                OnDatePostedChanged();
            }
        }
        private global::System.DateTime _DatePosted;
        partial void OnDatePostedChanging(global::System.DateTime value);
        partial void OnDatePostedChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> date {
            // Nullable DateTime: HasValue is false when the row carries no date.
            get {
                return _date;
            }
            set {
                OndateChanging(value);
                ReportPropertyChanging("date");
                // Null is passed through unchanged, so an empty date column needs no special case
                // here.
                _date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date");
                OndateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _date;
        partial void OndateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndateChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RepliedName {
            get {
                return _RepliedName;
            }
            set {
                OnRepliedNameChanging(value);
                ReportPropertyChanging("RepliedName");
                // true lets null through, unlike the required strings around it, so a row can
                // carry no replier name.
                _RepliedName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RepliedName");
                OnRepliedNameChanged();
            }
        }
        private string _RepliedName;
        partial void OnRepliedNameChanging(string value);
        partial void OnRepliedNameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int viewCount {
            get {
                return _viewCount;
            }
            set {
                OnviewCountChanging(value);
                ReportPropertyChanging("viewCount");
                // Counter from the row, with no range check; whatever the reader or caller assigns
                // is kept.
                _viewCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viewCount");
                OnviewCountChanged();
            }
        }
        private int _viewCount;
        partial void OnviewCountChanging(int value);
        partial void OnviewCountChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReplyCount {
            get {
                return _ReplyCount;
            }
            set {
                OnReplyCountChanging(value);
                ReportPropertyChanging("ReplyCount");
                // Same rules as viewCount: any int, with each assignment reported.
                _ReplyCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReplyCount");
                OnReplyCountChanged();
            }
        }
        private int _ReplyCount;
        partial void OnReplyCountChanging(int value);
        partial void OnReplyCountChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReplyMsg {
            get {
                return _ReplyMsg;
            }
            set {
                OnReplyMsgChanging(value);
                ReportPropertyChanging("ReplyMsg");
                // Optional text: null passes, so readers of ReplyMsg must allow for it.
                _ReplyMsg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReplyMsg");
                OnReplyMsgChanged();
            }
        }
        private string _ReplyMsg;
        partial void OnReplyMsgChanging(string value);
        partial void OnReplyMsgChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TechID {
            get {
                return _TechID;
            }
            set {
                OnTechIDChanging(value);
                ReportPropertyChanging("TechID");
                // Required integer with no range check.
                _TechID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TechID");
                OnTechIDChanged();
            }
        }
        private int _TechID;
        partial void OnTechIDChanging(int value);
        partial void OnTechIDChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TechName {
            get {
                return _TechName;
            }
            set {
                OnTechNameChanging(value);
                ReportPropertyChanging("TechName");
                // Non-nullable: null throws.
                _TechName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TechName");
                OnTechNameChanged();
            }
        }
        private string _TechName;
        partial void OnTechNameChanging(string value);
        partial void OnTechNameChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="newForumDBModel", Name="Questionwithreplys_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Questionwithreplys_Result : global::System.Data.Objects.DataClasses.ComplexObject {
        /// <summary>
        /// Create a new Questionwithreplys_Result object.
        /// </summary>
        /// <param name="questionID">Initial value of the QuestionID property.</param>
        /// <param name="questionDesc">Initial value of the QuestionDesc property.</param>
        /// <param name="techID">Initial value of the TechID property.</param>
        /// <param name="quesaskedby">Initial value of the quesaskedby property.</param>
        /// <param name="questionTitle">Initial value of the QuestionTitle property.</param>
        /// <param name="datePosted">Initial value of the DatePosted property.</param>
        public static global::mvcForumapp.Questionwithreplys_Result CreateQuestionwithreplys_Result(int questionID, string questionDesc, int techID, string quesaskedby, string questionTitle, global::System.DateTime datePosted) {
            // Sets the six non-nullable members; ReplyID, date, ReplyMsg and ReplyUser stay null.
            // The argument order is questionID, questionDesc, techID, quesaskedby, questionTitle,
            // datePosted, which differs from CreateQuestionList_Result. questionDesc and
            // questionTitle are both strings, so swapping them compiles without error.
            global::mvcForumapp.Questionwithreplys_Result questionwithreplys_Result = new global::mvcForumapp.Questionwithreplys_Result();
            questionwithreplys_Result.QuestionID = questionID;
            questionwithreplys_Result.QuestionDesc = questionDesc;
            questionwithreplys_Result.TechID = techID;
            // quesaskedby is required, so a null argument throws here, and the first three
            // assignments have already run on the discarded object.
            questionwithreplys_Result.quesaskedby = quesaskedby;
            questionwithreplys_Result.QuestionTitle = questionTitle;
            questionwithreplys_Result.DatePosted = datePosted;
            return questionwithreplys_Result;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QuestionID {
            get {
                return _QuestionID;
            }
            set {
                OnQuestionIDChanging(value);
                ReportPropertyChanging("QuestionID");
                // No key on a complex type, so every assignment notifies, equal or not.
                _QuestionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QuestionID");
                OnQuestionIDChanged();
            }
        }
        private int _QuestionID;
        partial void OnQuestionIDChanging(int value);
        partial void OnQuestionIDChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestionDesc {
            get {
                return _QuestionDesc;
            }
            set {
                OnQuestionDescChanging(value);
                ReportPropertyChanging("QuestionDesc");
                // Required, like QuestionDesc on tblQuestion: null throws, and an empty string
                // passes.
                _QuestionDesc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("QuestionDesc");
                OnQuestionDescChanged();
            }
        }
        private string _QuestionDesc;
        partial void OnQuestionDescChanging(string value);
        partial void OnQuestionDescChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TechID {
            get {
                return _TechID;
            }
            set {
                OnTechIDChanging(value);
                ReportPropertyChanging("TechID");
                // Any int is stored as given.
                _TechID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TechID");
                OnTechIDChanged();
            }
        }
        private int _TechID;
        partial void OnTechIDChanging(int value);
        partial void OnTechIDChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string quesaskedby {
            get {
                return _quesaskedby;
            }
            set {
                OnquesaskedbyChanging(value);
                ReportPropertyChanging("quesaskedby");
                // Non-nullable string: null is rejected with an exception.
                _quesaskedby = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("quesaskedby");
                OnquesaskedbyChanged();
            }
        }
        private string _quesaskedby;
        partial void OnquesaskedbyChanging(string value);
        partial void OnquesaskedbyChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestionTitle {
            get {
                return _QuestionTitle;
            }
            set {
                OnQuestionTitleChanging(value);
                ReportPropertyChanging("QuestionTitle");
                // Required title: null throws, and the old value remains.
                _QuestionTitle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("QuestionTitle");
                OnQuestionTitleChanged();
            }
        }
        private string _QuestionTitle;
        partial void OnQuestionTitleChanging(string value);
        partial void OnQuestionTitleChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DatePosted {
            get {
                return _DatePosted;
            }
            set {
                OnDatePostedChanging(value);
                ReportPropertyChanging("DatePosted");
                // DateTime value, so there is nothing to reject.
                _DatePosted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DatePosted");
                OnDatePostedChanged();
            }
        }
        private global::System.DateTime _DatePosted;
        partial void OnDatePostedChanging(global::System.DateTime value);
        partial void OnDatePostedChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ReplyID {
            get {
                return _ReplyID;
            }
            set {
                OnReplyIDChanging(value);
                ReportPropertyChanging("ReplyID");
                // Nullable int: null is allowed, so a row can carry question data with no reply
                // data. Test HasValue before reading Value, which throws InvalidOperationException
                // when the value is null.
                _ReplyID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReplyID");
                OnReplyIDChanged();
            }
        }
        private global::System.Nullable<int> _ReplyID;
        partial void OnReplyIDChanging(global::System.Nullable<int> value);
        partial void OnReplyIDChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> date {
            get {
                return _date;
            }
            set {
                OndateChanging(value);
                ReportPropertyChanging("date");
                // Nullable date, passed through as given; null means the row has no date.
                _date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date");
                OndateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _date;
        partial void OndateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndateChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReplyMsg {
            get {
                return _ReplyMsg;
            }
            set {
                OnReplyMsgChanging(value);
                ReportPropertyChanging("ReplyMsg");
                // true allows null, so reply text may be missing on a row.
                _ReplyMsg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReplyMsg");
                OnReplyMsgChanged();
            }
        }
        private string _ReplyMsg;
        partial void OnReplyMsgChanging(string value);
        partial void OnReplyMsgChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReplyUser {
            get {
                return _ReplyUser;
            }
            set {
                OnReplyUserChanging(value);
                ReportPropertyChanging("ReplyUser");
                // Optional like the other reply fields: null is stored, and a non-null name is
                // kept as given.
                _ReplyUser = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReplyUser");
                OnReplyUserChanged();
            }
        }
        private string _ReplyUser;
        partial void OnReplyUserChanging(string value);
        partial void OnReplyUserChanged();
    }
    #endregion
}
