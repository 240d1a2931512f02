/*
 * Reads and writes expense detail rows for the web service, translating between the DataSet layout
 * defined by ExpenseDetail.xsd and ExpenseDB records. GetDataByKey loads that schema first. For
 * each requested expense sid it pulls every stored detail plus one type-specific record chosen by
 * expense type, and flattens both into a single table row. Insert walks the client's rows and
 * checks them against the session group's expense type list. It stores the base detail first and
 * then the type-specific record tied to the new detail id. Each row's outcome goes back through
 * the ServiceBase return DataSet, with code 0 for success or -2 and a message for failure.
 */
using System;
using System.IO;
using System.Web.Services.Protocols;
using System.Collections;
using System.Data;
using LorriLia.Utils;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.DBLayer.TE;

namespace LorriLia.Service.Web
{
    internal class ExpenseDetail: ServiceBase
    {
        //Load the XML schema file for this service
        internal static string GetXmlSchema()
        {
            OCResources resource1 = new OCResources();
            // The schema text is read from disk on every call, and GetDataByKey depends on it to
            // define table 0 and every column name it writes.
            return OCFile.ReadTextFile(resource1.ResourceDiskPath("Service/Web/ExpenseDetail.xsd"));
        }

        /// <summary>
        /// serviceSubGroup is not read here. sids is a space-separated list of expense sids, and
        /// each entry yields zero or more rows, one for each stored detail of that expense.
        /// </summary>
        internal static DataSet GetDataByKey(int serviceSubGroup, string sids)
        {
            DataSet retVal = new DataSet();
            string fileXmlStr = GetXmlSchema();
            TextReader tr = new StringReader(fileXmlStr);
            // The schema must be applied before any row is created, because NewRow and every
            // column name below come from the table it defines.
            retVal.ReadXmlSchema(tr);
            tr.Close();
            DataRow dr;
            int expenseId;
            string[] sidArray = sids.Split(" ".ToCharArray());
            ExpenseAirfareInfo airfareInfo;
            ExpenseHotelInfo hotelInfo;
            ExpenseAutorentalInfo autorentalInfo;
            ExpenseTaxiInfo taxiInfo;
            ExpenseTelephoneInfo telephoneInfo;
            ExpenseDB expenseDB = new ExpenseDB();
            // Any exception raised while looking up or filling rows is caught below and rethrown
            // as a SOAP server fault, so the caller gets either every requested row or nothing.
            try
            {
                foreach (string sid in sidArray)
                {
                    expenseId = Utils.Service.PrimaryId(sid, false);
                    ArrayList expenseDetailsArr = expenseDB.GetExpenseDetails(expenseId);
                    foreach (ExpenseDetailInfo details in expenseDetailsArr)
                    {
                        dr = retVal.Tables[0].NewRow();
                        // The row sid is built from the detail id. expenseSid echoes the exact sid
                        // string the caller sent, so rows can be matched back to the request entry
                        // that produced them.
                        dr["sid"] = Utils.Service.GetSerial(OCServiceType.ExpenseDetails, details.ExpenseDetailId, false, -1);
                        dr["isLock"] = true;
                        dr["tag"] = string.Empty;
                        dr["expenseDetailId"] = details.ExpenseDetailId;
                        dr["expenseSid"] = sid;

                        dr["paymentMethodId"] = details.PaymentMethodId;
                        // An id equal to Constants.NotAvailable means there is no link, and it
                        // becomes an empty string instead of a serial; account, expense type and
                        // both user columns follow the same pattern.
                        dr["projectSid"] = details.ProjectId == Constants.NotAvailable ? string.Empty : Utils.Service.GetSerial(OCServiceType.Project, details.ProjectId, false, -1);
                        dr["accountSid"] = details.AccountId == Constants.NotAvailable ? string.Empty : Utils.Service.GetSerial(OCServiceType.Account, details.AccountId, false, -1);
                        dr["expenseName"] = details.ExpenseName;
                        dr["expenseDate"] = details.ExpenseDate;
                        dr["amount"] = details.Amount;
                        dr["Tax"] = details.Tax;
                        dr["description"] = details.Description;
                        dr["expenseTypeSid"] = details.ExpenseTypeUniqueId == Constants.NotAvailable ? string.Empty : Utils.Service.GetSerial(OCServiceType.ExpenseType, details.ExpenseTypeUniqueId, false, -1);
                        dr["createdUserSid"] = details.CreatedByUserId == Constants.NotAvailable ? string.Empty : Utils.Service.GetSerial(OCServiceType.User, details.CreatedByUserId, false, -1);
                        dr["createdDate"] = details.CreatedByTimestamp;
                        dr["modifiedUserSid"] = details.ModifiedByUserId == Constants.NotAvailable ? string.Empty : Utils.Service.GetSerial(OCServiceType.User, details.ModifiedByUserId, false, -1);
                        dr["modifiedDate"] = details.ModifiedByTimestamp;
                        // The stored flag is Y/N text, and only an exact "Y" maps to true.
                        dr["isBillable"] = details.IsBillable == "Y" ? true : false;
                        // ExpenseTypeId selects which extra record to fetch, and each case costs a
                        // second database call per detail. A case fills only its own columns and
                        // leaves the other types' columns unset. Any type outside 1 to 5 gets only
                        // the base columns.
                        switch (details.ExpenseTypeId)
                        {
                            case 1: // air travel
                                // The lookup receives an info object built from the base detail,
                                // and its returned fields fill the air travel columns; the other
                                // cases work the same way.
                                airfareInfo = expenseDB.GetAirfareExpenseDetailInfo(new ExpenseAirfareInfo(details));
                                dr["airTravelDepartureAirport"] = airfareInfo.DepartureAirport;
                                dr["airTravelArrivalAirport"] = airfareInfo.ArrivalAirport;
                                dr["airTravelDepartureDate"] = airfareInfo.DepartureDate;
                                dr["airTravelArrivalDate"] = airfareInfo.ArrivalDate;
                                break;
                            case 2: // hotel
                                hotelInfo = expenseDB.GetHotelExpenseDetailInfo(new ExpenseHotelInfo(details));
                                dr["hotelName"] = hotelInfo.HotelName;
                                dr["hotelCity"] = hotelInfo.city;
                                dr["hotelFromDate"] = hotelInfo.FromDate;
                                dr["hotelToDate"] = hotelInfo.ToDate;
                                break;
                            case 3: // auto rental
                                autorentalInfo = expenseDB.GetAutorentalExpenseDetailInfo(new ExpenseAutorentalInfo(details));
                                dr["autoRentalAgency"] = autorentalInfo.RentalAgency;
                                dr["autoRentalCity"] = autorentalInfo.city;
                                dr["autoFromDate"] = autorentalInfo.FromDate;
                                dr["autoToDate"] = autorentalInfo.ToDate;
                                break;
                            case 4: // taxi
                                taxiInfo = expenseDB.GetTaxiExpenseDetailInfo(new ExpenseTaxiInfo(details));
                                dr["taxiCity"] = taxiInfo.city;
                                dr["taxiLineName"] = taxiInfo.TaxiLineName;
                                break;
                            case 5: // telephone
                                telephoneInfo = expenseDB.GetTelephoneExpenseDetailInfo(new ExpenseTelephoneInfo(details));
                                dr["telephoneCity"] = telephoneInfo.city;
                                dr["telephonePhoneNumber"] = telephoneInfo.PhoneNumber;
                                break;
                        }
                        retVal.Tables[0].Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new SoapException("Could not get all the timesheet details: " + ex.Message, SoapException.ServerFaultCode);
            }
            return retVal;
        }

        /// <summary>
        /// Rows of table 0 are handled one at a time. A refused row adds one error entry and the
        /// loop moves on, so a single request can mix saved and refused rows. Result entries are
        /// appended in input order, at most one per row.
        /// </summary>
        internal static DataSet Insert(DataSet ds)
        {
            DataSet dsRet = SetReturnDataSet();
            System.Data.DataTable table = ds.Tables[0];
            string serialNumber;
            ExpenseDetailInfo detail;
            bool validExpenseName = true;
            ExpenseDB expenseDB = new ExpenseDB();
            // The group's expense type list is loaded once before the loop and reused for every
            // row's name check.
            DataSet dsExpenseType = expenseDB.GetExpenseTypeList(SessionSettings.GroupId);
            int iExpenseDetailId;
            ExpenseAirfareInfo atInfo;
            ExpenseHotelInfo hoInfo;
            ExpenseAutorentalInfo arInfo;
            ExpenseTaxiInfo taxInfo;
            ExpenseTelephoneInfo telInfo;
            foreach (DataRow dr in table.Rows)
            {
                // Until the base insert succeeds, any error entry identifies the row by the
                // client's own sid, or by an empty string when none was sent.
                serialNumber = dr["sid"] == System.DBNull.Value ? "" : (string)dr["sid"];
                detail = new ExpenseDetailInfo();
                detail.ExpenseId = Utils.Service.PrimaryId((string)dr["expenseSid"], false);
                // A null paymentMethodId falls back to 1.
                detail.PaymentMethodId = OCConvert.ReplaceDBNull(dr["paymentMethodId"], 1);
                detail.ProjectId = dr["projectSid"] == System.DBNull.Value ? Constants.NotAvailable : Utils.Service.PrimaryId((string)dr["projectSid"], false);
                detail.AccountId = dr["accountSid"] == System.DBNull.Value ? Constants.NotAvailable : Utils.Service.PrimaryId((string)dr["accountSid"], false);
                // The name check is a linear scan using exact, case-sensitive string equality. For
                // example, "Hotel" does not match "hotel", so that row is refused before anything
                // is written.
                validExpenseName = false;
                foreach (DataRow drExpenseName in dsExpenseType.Tables[0].Rows)
                {
                    if ((string)(drExpenseName["expenseName"]) == (string)(dr["expenseName"]))
                    {
                        validExpenseName = true;
                        break;
                    }
                }
                if (!validExpenseName)
                {
                    AddReturnValue(dsRet, serialNumber, -1, DateTime.MinValue, -2, "Error: Expense Name submitted is not valid. This detail is ignored and not entered in LorriLia.");
                    continue;
                }
                else
                {
                    detail.ExpenseName = (string)dr["expenseName"];
                }
                // A row without an expense type sid is refused the same way, as is a row without
                // an expense date (checked just below), and both are refused before any write.
                if (dr["expenseTypeSid"] == System.DBNull.Value)
                {
                    AddReturnValue(dsRet, serialNumber, -1, DateTime.MinValue, -2, "Error: Expense Type submitted is not valid. This detail is ignored and not entered in LorriLia.");
                    continue;
                }
                detail.ExpenseTypeUniqueId = Utils.Service.PrimaryId((string)dr["expenseTypeSid"], false);
                if (dr["expenseDate"] == System.DBNull.Value)
                {
                    AddReturnValue(dsRet, serialNumber, -1, DateTime.MinValue, -2, "Error: Expense Date is not supplied. This detail is ignored and not entered in LorriLia.");
                    continue;
                }
                detail.ExpenseDate = (DateTime)dr["expenseDate"];
                // A missing amount or tax becomes 0.0, a missing description becomes an empty
                // string, and a missing billable flag becomes "N".
                detail.Amount = OCConvert.ReplaceDBNull(dr["amount"], 0.0);
                detail.Tax = OCConvert.ReplaceDBNull(dr["Tax"], 0.0);
                detail.Description = OCConvert.ReplaceDBNull(dr["description"], string.Empty);
                detail.IsBillable = OCConvert.ReplaceDBNull(dr["isBillable"], false) ? "Y" : "N";
                // expenseTypeId is cast straight to int, so it must be present and numeric. It
                // selects the extra record written below, while ExpenseTypeUniqueId comes from the
                // sid.
                detail.ExpenseTypeId = (int)(dr["expenseTypeId"]);
               

                // The base detail is written first because the type-specific record needs its new
                // id. From here on, the server serial for that id replaces the client sid in this
                // row's result entry.
                iExpenseDetailId = expenseDB.InsertExpenseDetailInfo(detail, SessionSettings.UserId);
                serialNumber = Utils.Service.GetSerial(OCServiceType.ExpenseDetails, iExpenseDetailId, false, -1);

                // The new id is set on detail before the type-specific info objects below are
                // built from it.
                detail.ExpenseDetailId = iExpenseDetailId;

                // The case numbers match those in GetDataByKey. Example: a type 2 row whose base
                // insert returns 57 gets the serial for 57. If InsertExpenseHotelInfo then returns
                // a nonzero value, one -2 entry is written under that serial and the base detail
                // stays saved.
                switch (detail.ExpenseTypeId)
                {
                    case 1: // air travel
                        atInfo = new ExpenseAirfareInfo(detail);
                        atInfo.DepartureAirport = OCConvert.ReplaceDBNull(dr["airTravelDepartureAirport"], string.Empty);
                        atInfo.ArrivalAirport = OCConvert.ReplaceDBNull(dr["airTravelArrivalAirport"], string.Empty);
                        // In every case below, a missing date becomes DateTime.MinValue and a
                        // missing text becomes an empty string.
                        atInfo.DepartureDate = OCConvert.ReplaceDBNull(dr["airTravelDepartureDate"], DateTime.MinValue);
                        atInfo.ArrivalDate = OCConvert.ReplaceDBNull(dr["airTravelArrivalDate"], DateTime.MinValue);
                        if (expenseDB.InsertExpenseAirfareInfo(atInfo) != 0)
                        {
                            AddReturnValue(dsRet, serialNumber, -1, DateTime.MinValue, -2, "Error: Air Travel details could not be saved, rest of the expense is saved.");
                            // continue skips the success entry at the end of the loop, so a row
                            // never gets both an error entry and a success entry.
                            continue;
                        }
                        break;
                    case 2: // hotel
                        hoInfo = new ExpenseHotelInfo(detail);
                        hoInfo.HotelName = OCConvert.ReplaceDBNull(dr["hotelName"], string.Empty);
                        hoInfo.city = OCConvert.ReplaceDBNull(dr["hotelCity"], string.Empty);
                        hoInfo.FromDate = OCConvert.ReplaceDBNull(dr["hotelFromDate"], DateTime.MinValue);
                        hoInfo.ToDate = OCConvert.ReplaceDBNull(dr["hotelToDate"], DateTime.MinValue);
                        if (expenseDB.InsertExpenseHotelInfo(hoInfo) != 0)
                        {
                            AddReturnValue(dsRet, serialNumber, -1, DateTime.MinValue, -2, "Error: Hotel details could not be saved, rest of the expense is saved.");
                            continue;
                        }
                        break;
                    case 3: // auto rental
                        arInfo = new ExpenseAutorentalInfo(detail);
                        arInfo.RentalAgency = OCConvert.ReplaceDBNull(dr["autoRentalAgency"], string.Empty);
                        arInfo.city = OCConvert.ReplaceDBNull(dr["autoRentalCity"], string.Empty);
                        arInfo.FromDate = OCConvert.ReplaceDBNull(dr["autoRentalFromDate"], DateTime.MinValue);
                        arInfo.ToDate = OCConvert.ReplaceDBNull(dr["autoRentalToDate"], DateTime.MinValue);
                        if (expenseDB.InsertExpenseAutorentalInfo(arInfo) != 0)
                        {
                            AddReturnValue(dsRet, serialNumber, -1, DateTime.MinValue, -2, "Error: Auto Rental details could not be saved, rest of the expense is saved.");
                            continue;
                        }
                        break;
                    case 4: // taxi
                        taxInfo = new ExpenseTaxiInfo(detail);
                        taxInfo.city = OCConvert.ReplaceDBNull(dr["taxiCity"], string.Empty);
                        taxInfo.TaxiLineName = OCConvert.ReplaceDBNull(dr["taxiLineName"], string.Empty);
                        if (expenseDB.InsertExpenseTaxiInfo(taxInfo) != 0)
                        {
                            AddReturnValue(dsRet, serialNumber, -1, DateTime.MinValue, -2, "Error: Taxi details could not be saved, rest of the expense is saved.");
                            continue;
                        }
                        break;
                    case 5: // telephone
                        telInfo = new ExpenseTelephoneInfo(detail);
                        telInfo.city = OCConvert.ReplaceDBNull(dr["telephoneCity"], string.Empty);
                        telInfo.PhoneNumber = OCConvert.ReplaceDBNull(dr["telephonePhoneNumber"], string.Empty);
                        if (expenseDB.InsertExpenseTelephoneInfo(telInfo) != 0)
                        {
                            AddReturnValue(dsRet, serialNumber, -1, DateTime.MinValue, -2, "Error: Telephone details could not be saved, rest of the expense is saved.");
                            continue;
                        }
                        break;
                }
                // This is reached after a successful type-specific insert for types 1 to 5, and
                // for any other type, which stores only the base detail.
                AddReturnValue(dsRet, serialNumber, -1, DateTime.MinValue, 0, "");
            }
            return dsRet;
        }
    }
}
