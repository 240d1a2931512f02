using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class ExpenseDetail
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("expenseSid")] public string ExpenseSid { get; set; }
        [JsonProperty("expenseDate")] public string ExpenseDate { get; set; }
        [JsonProperty("expenseTypeSid")] public string ExpenseTypeSid { get; set; }
        [JsonProperty("expenseTypeName")] public string ExpenseTypeName { get; set; }
        [JsonProperty("accountSid")] public string AccountSid { get; set; }
        [JsonProperty("accountName")] public string AccountName { get; set; }
        [JsonProperty("projectSid")] public string ProjectSid { get; set; }
        [JsonProperty("projectName")] public string ProjectName { get; set; }
        [JsonProperty("amount")] public double Amount { get; set; }
        [JsonProperty("tax")] public double Tax { get; set; }
        [JsonProperty("currency")] public string Currency { get; set; }
        [JsonProperty("billable")] public bool Billable { get; set; }
        [JsonProperty("paymentType")] public string PaymentType { get; set; }
        [JsonProperty("description")] public string Description { get; set; }
        [JsonProperty("comments")] public string Comments { get; set; }
        [JsonProperty("employeeSid")] public string EmployeeSid { get; set; }
        [JsonProperty("createdUserSid")] public string CreatedUserSid { get; set; }
        [JsonProperty("airTravelExpense")] public AirTravelExpense AirTravelExpense { get; set; }
        [JsonProperty("hotelExpense")] public HotelEpxense HotelExpense { get; set; }
        [JsonProperty("autoRentalExpense")] public AutoRentalExpense AutoRentalExpense { get; set; }
        [JsonProperty("taxiExpense")] public TaxiExpense TaxiExpense { get; set; }
        [JsonProperty("telephoneExpense")] public TelephoneExpense TelephoneExpense { get; set; }
        [JsonProperty("mileageExpense")] public MileageExpense MileageExpense { get; set; }
        [JsonProperty("security")] public Security SecurityObj { get; set; }
    }

    public class ExpenseSummary
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("fromDate")] public string FromDate { get; set; }
        [JsonProperty("toDate")] public string ToDate { get; set; }
        [JsonProperty("employeeId")] public string EmployeeId { get; set; }
        [JsonProperty("createdByUserName")] public string CreatedByUserName { get; set; }
        [JsonProperty("status")] public string Status { get; set; }
        [JsonProperty("totalAmount")] public double TotalAmount { get; set; }
        [JsonProperty("currency")] public string Currency { get; set; }
        [JsonProperty("stageId")] public int StageId { get; set; }
        [JsonProperty("security")] public Security SecurityObj { get; set; }
    }

    public class AirTravelExpense
    {
        [JsonProperty("departureAirport")] public string DepartureAirport { get; set; }
        [JsonProperty("departureDate")] public string DepartureDate { get; set; }
        [JsonProperty("arrivalAirport")] public string ArrivalAirport { get; set; }
        [JsonProperty("arrivalDate")] public string ArrivalDate { get; set; }
    }

    public class HotelEpxense
    {
        [JsonProperty("city")] public string City { get; set; }
        [JsonProperty("hotelName")] public string HotelName { get; set; }
        [JsonProperty("fromDate")] public string FromDate { get; set; }
        [JsonProperty("toDate")] public string ToDate { get; set; }
    }

    public class AutoRentalExpense
    {
        [JsonProperty("city")] public string City { get; set; }
        [JsonProperty("rentalAgency")] public string RentalAgency { get; set; }
        [JsonProperty("fromDate")] public string FromDate { get; set; }
        [JsonProperty("toDate")] public string ToDate { get; set; }
    }

    public class TaxiExpense
    {
        [JsonProperty("city")] public string City { get; set; }
        [JsonProperty("taxiLineName")] public string TaxiLineName { get; set; }
    }

    public class TelephoneExpense
    {
        [JsonProperty("city")] public string City { get; set; }
        [JsonProperty("phoneNumber")] public string PhoneNumber { get; set; }
    }

    public class MileageExpense
    {
        [JsonProperty("mileage")] public double Mileage { get; set; }
    }
}
