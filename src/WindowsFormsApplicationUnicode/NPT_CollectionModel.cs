/*
 * Holds one collected article as a serializable record of text fields, nullable dates and numbers,
 * a byte array and link fields. Each property only stores or returns its private field, so the
 * class has no logic, validation or defaults. Callers fill it member by member, and [Serializable]
 * lets the runtime serializers handle every field, including the byte array.
 */
using System;
namespace WindowsFormsApplicationUnicode
{
    /// <summary>
    /// NPT_CollectionModel:实体类
    /// </summary>
    [Serializable]
    public class NPT_CollectionModel
    {
        /// <summary>
        /// Parameterless and empty, so a new instance has every string and the array set to null
        /// and every nullable date or number without a value.
        /// </summary>
        public NPT_CollectionModel()
        { }
        #region Model
        private string _ArticleId;
        private string _Keyword;
        private string _Title;
        private string _Abstract;
        private string _MediaName;
        /// <summary>
        /// Nullable dates let an unknown date stay distinct from DateTime.MinValue; readers must
        /// check HasValue before using Value.
        /// </summary>
        private DateTime? _PublishDate;
        private DateTime? _AddTime;
        private DateTime? _LastUpdateTime;
        /// <summary>
        /// Nullable shorts, so "not set" differs from 0.
        /// </summary>
        private short? _Operation;
        private short? _Type;
        private string _UserName;
        /// <summary>
        /// The array is stored and returned by reference with no copy, so changing its bytes
        /// through the getter changes this record's content too.
        /// </summary>
        private byte[] _stamp;
        private string _relatedId;
        private int? _relatedCount;
        private string _Property;
        private string _ProjectId;
        private string _Tag;
        private string _ETitle;
        private string _EAbstract;
        /// <summary>
        /// Setters take any value, including null or empty strings; nothing here enforces that an
        /// identifier or title is present.
        /// </summary>
        public string ArticleId
        {
            set { _ArticleId = value; }
            get { return _ArticleId; }
        }
        public string Keyword
        {
            set { _Keyword = value; }
            get { return _Keyword; }
        }
        public string Title
        {
            set { _Title = value; }
            get { return _Title; }
        }
        public string Abstract
        {
            set { _Abstract = value; }
            get { return _Abstract; }
        }
        public string MediaName
        {
            set { _MediaName = value; }
            get { return _MediaName; }
        }
        public DateTime? PublishDate
        {
            set { _PublishDate = value; }
            get { return _PublishDate; }
        }
        public DateTime? AddTime
        {
            set { _AddTime = value; }
            get { return _AddTime; }
        }
        public DateTime? LastUpdateTime
        {
            set { _LastUpdateTime = value; }
            get { return _LastUpdateTime; }
        }
        public short? Operation
        {
            set { _Operation = value; }
            get { return _Operation; }
        }
        public short? Type
        {
            set { _Type = value; }
            get { return _Type; }
        }
        public string UserName
        {
            set { _UserName = value; }
            get { return _UserName; }
        }
        public byte[] stamp
        {
            set { _stamp = value; }
            get { return _stamp; }
        }
        /// <summary>
        /// Nothing ties relatedCount to relatedId; each is set on its own and may disagree or be
        /// null independently.
        /// </summary>
        public string relatedId
        {
            set { _relatedId = value; }
            get { return _relatedId; }
        }
        public int? relatedCount
        {
            set { _relatedCount = value; }
            get { return _relatedCount; }
        }
        public string Property
        {
            set { _Property = value; }
            get { return _Property; }
        }
        public string ProjectId
        {
            set { _ProjectId = value; }
            get { return _ProjectId; }
        }
        public string Tag
        {
            set { _Tag = value; }
            get { return _Tag; }
        }
        public string ETitle
        {
            set { _ETitle = value; }
            get { return _ETitle; }
        }
        public string EAbstract
        {
            set { _EAbstract = value; }
            get { return _EAbstract; }
        }
        #endregion Model

    }
}
