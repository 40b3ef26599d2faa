// Proxy data types of the SOAP service that Reference.cs lacks, written from the service's classes (002) field by field.
using System;
using System.Xml.Serialization;

namespace DranoTor.WinClient.WebService
{
    [Serializable, XmlType(Namespace = "http://dranotor.example/")]
    public partial class UserStatus
    {
        /// <summary>
        /// Each property maps to an XML element of the same name, since none has an XmlElement
        /// attribute. Renaming or retyping one breaks the match with the service's messages.
        /// </summary>
        public int UserID { get; set; }
        public bool IsHidden { get; set; }
        public string Username { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public string PrimaryPhone { get; set; }
        public string EmailAddress { get; set; }
        public string Ext { get; set; }
        public string JobTitle { get; set; }
        /// <summary>
        /// Depts travels as a wrapper element with one int item per entry. If the response lacks
        /// it, the array stays null rather than empty.
        /// </summary>
        public int[] Depts { get; set; }
        public int StatusID { get; set; }
        public string StatusName { get; set; }
        public string StatusImageName { get; set; }
        public string StatusTypeName { get; set; }
        public bool UserIdle { get; set; }
        /// <summary>
        /// DueBack cannot be null: a missing element leaves DateTime.MinValue, so test for that
        /// value before display or comparison.
        /// </summary>
        public DateTime DueBack { get; set; }
        public bool DueBackIgnoreTime { get; set; }
        public DateTime StatusLastMod { get; set; }
        public string StatusComments { get; set; }
        /// <summary>
        /// LocationID and LocationName arrive with each status record. LocationName is not looked
        /// up from Location here.
        /// </summary>
        public int LocationID { get; set; }
        public string LocationName { get; set; }
        /// <summary>
        /// ReportsTo is a plain int, so a missing element yields 0.
        /// </summary>
        public int ReportsTo { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://dranotor.example/")]
    public partial class Dept
    {
        public int DeptID { get; set; }
        public DateTime Created { get; set; }
        public int CreatedBy { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// DeletedBy and DeletedDateTime are value types, so absent elements read as 0 and
        /// DateTime.MinValue, never null.
        /// </summary>
        public int DeletedBy { get; set; }
        public DateTime DeletedDateTime { get; set; }
        public string Notes { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://dranotor.example/")]
    public partial class Location
    {
        /// <summary>
        /// Location has the same Created, CreatedBy, DeletedBy and DeletedDateTime value-type
        /// fields as Dept, with the same 0 and DateTime.MinValue defaults.
        /// </summary>
        public int LocationID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string ContactInfo { get; set; }
        public int DeletedBy { get; set; }
        public DateTime DeletedDateTime { get; set; }
        public DateTime Created { get; set; }
        public int CreatedBy { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://dranotor.example/")]
    public partial class PhoneNum
    {
        public int PhoneNumID { get; set; }
        public DateTime Created { get; set; }
        public int CreatedBy { get; set; }
        public int UserID { get; set; }
        public int PhoneTypeID { get; set; }
        /// <summary>
        /// PhoneTypeName arrives as its own element. Nothing here keeps it in step with
        /// PhoneTypeID.
        /// </summary>
        public string PhoneTypeName { get; set; }
        public string Number { get; set; }
        public string Extension { get; set; }
        /// <summary>
        /// A missing bool element reads as false, so the number then counts as not primary.
        /// </summary>
        public bool IsPrimary { get; set; }
        public int DeletedBy { get; set; }
        public DateTime DeletedDateTime { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://dranotor.example/")]
    public partial class Address
    {
        public int AddressID { get; set; }
        public int UserID { get; set; }
        public int AddressTypeID { get; set; }
        public DateTime Created { get; set; }
        public int CreatedBy { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string CountryCode { get; set; }
        public string Notes { get; set; }
        public bool IsPrimary { get; set; }
        public int DeletedBy { get; set; }
        public DateTime DeletedDateTime { get; set; }
        /// <summary>
        /// AddressType and AddressTypeID are separate elements, and nothing here keeps them
        /// consistent.
        /// </summary>
        public string AddressType { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://dranotor.example/")]
    public partial class UserImage
    {
        public int UserImageID { get; set; }
        public int UserID { get; set; }
        public DateTime Created { get; set; }
        public int UploadedBy { get; set; }
        /// <summary>
        /// ImageFileName and UploadedFileName are independent strings. Like every string here, an
        /// absent element leaves null.
        /// </summary>
        public string ImageFileName { get; set; }
        public string UploadedFileName { get; set; }
        public string Description { get; set; }
    }
}
