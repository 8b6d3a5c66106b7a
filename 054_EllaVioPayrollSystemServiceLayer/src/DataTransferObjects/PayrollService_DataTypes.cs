// The Payroll System's request and response types, as its callers' proxies send and read them
// (the review and expense utilities' CutCheck, PayBonus and UpdateSalary; the Employee Portal's
// GetTransactions).
namespace EllaVio.PayrollSystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;

    /// <summary>
    /// The XmlType namespace matches the WebService namespace of the service that takes this type,
    /// and callers must send the child elements in it; changing one side alone leaves the fields
    /// unbound.
    /// </summary>
    [XmlType(Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequest {
        public CutCheckRequestPayee Payee;
        public CutCheckRequestReport Report;
        public CutCheckRequestAddress Address;
        /// <summary>
        /// A decimal, so amounts keep exact cents; an absent element leaves it 0.
        /// </summary>
        public decimal Amount;
        /// <summary>
        /// Passed through unchanged as the last CheckDetails argument.
        /// </summary>
        public string CheckCutServiceAccessPoint;
    }

    [XmlType(Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequestPayee {
        public int ID;
        public string FullName;
    }

    [XmlType(Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequestReport {
        public int ID;
    }

    [XmlType(Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequestAddress {
        public string Street;
        public string City;
        public string State;
        public string Zip;
    }

    [XmlType(Namespace="http://EllaVio.com/PayrollSystem/PayBonusService")]
    public class PayBonusRequest {
        /// <summary>
        /// Passed as the first BonusInfo argument; an absent element leaves it 0.
        /// </summary>
        public int UniqueID;
        public PayBonusRequestEmployee Employee;
        public decimal BonusAmount;
        public string BonusPaidServiceAccessPoint;
    }

    [XmlType(Namespace="http://EllaVio.com/PayrollSystem/PayBonusService")]
    public class PayBonusRequestEmployee {
        public int ID;
        public string SSN;
        /// <summary>
        /// DataType date sends and reads xs:date, so only the calendar day travels: the time of day
        /// is dropped and comes back as midnight.
        /// </summary>
        [XmlElement(DataType="date")]
        public System.DateTime DateOfBirth;
        /// <summary>
        /// Here the address sits inside the employee, whereas UpdateSalaryRequest carries it beside
        /// the employee; PayBonusService checks it for null.
        /// </summary>
        public PayBonusRequestEmployeeAddress Address;
    }

    [XmlType(Namespace="http://EllaVio.com/PayrollSystem/PayBonusService")]
    public class PayBonusRequestEmployeeAddress {
        public string Street;
        public string City;
        public string State;
        public string Zip;
    }

    [XmlType(Namespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService")]
    public class UpdateSalaryRequest {
        public int UniqueID;
        public UpdateSalaryRequestEmployee Employee;
        public UpdateSalaryRequestAddress Address;
        public decimal Amount;
        public string SalaryUpdatedAccessPoint;
        /// <summary>
        /// The amount UpdateSalaryService passes on to SalaryUpdateInfo.
        /// </summary>
        public decimal SalaryChange;
    }

    [XmlType(Namespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService")]
    public class UpdateSalaryRequestEmployee {
        public int ID;
        public string SSN;
        [XmlElement(DataType="date")]
        public System.DateTime DateOfBirth;
    }

    [XmlType(Namespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService")]
    public class UpdateSalaryRequestAddress {
        public string Street;
        public string City;
        public string State;
        public string Zip;
    }

    [XmlType(Namespace="http://EllaVio.com/PayrollSystem/GetTransactionsService")]
    public class GetTransactionsRequest {
        public GetTransactionsRequestEmployee Employee;
        public GetTransactionsRequestDates Dates;
    }

    [XmlType(Namespace="http://EllaVio.com/PayrollSystem/GetTransactionsService")]
    public class GetTransactionsRequestEmployee {
        public int ID;
    }

    [XmlType(Namespace="http://EllaVio.com/PayrollSystem/GetTransactionsService")]
    public class GetTransactionsRequestDates {
        /// <summary>
        /// Without a date DataType these travel as full xs:dateTime values, time included, and
        /// reach GetTransactions as the bounds of the range.
        /// </summary>
        public System.DateTime From;
        public System.DateTime To;
    }

    [XmlType(Namespace="http://EllaVio.com/PayrollSystem/GetTransactionsService")]
    public class GetTransactionsResponseTransaction {
        /// <summary>
        /// Written as xs:date, so the transaction's time of day is not sent.
        /// </summary>
        [XmlElement(DataType="date")]
        public System.DateTime Date;
        public string Description;
        public decimal Amount;
    }
}
