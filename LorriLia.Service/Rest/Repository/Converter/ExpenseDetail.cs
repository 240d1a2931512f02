/*
 * Converts single expense lines in both directions between the business-layer ExpenseDetailInfo
 * and the JSON ExpenseDetail model. Ids travel as encrypted serials: ToModel encodes the expense,
 * line, account, project, type and creator ids, and FromModel decodes them. In FromModel the
 * insert flag decides whether the line's ids come from the parent ExpenseSid or from the line's
 * own Id. Six expense type ids carry extra travel data, each held by its own ExpenseDetailInfo
 * subclass on the business side and its own nested object on the JSON side, and the type id picks
 * which one is read or filled. FromModel looks the type up in the database through ExpenseDB
 * before choosing the subclass.
 */
using System;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;

namespace LorriLia.Service.Rest.Repository.Converter
{
    class ExpenseDetail
    {
        /// <summary>
        /// Maps a stored line to JSON, taking the currency from the caller rather than the line.
        /// Optional ids equal to Constants.NotAvailable become empty strings, dates use the
        /// yyyy-MM-dd form, and Billable is true only for the exact string Y.
        /// </summary>
        public static Model.Json.ExpenseDetail ToModel(ExpenseDetailInfo detailInfo, string currency,
            ConfigureInfo configureInfo)
        {
            // The Id below encodes both the expense id and the line id, which is the pair
            // FromModel reads back from Id on update, while ExpenseSid encodes the expense id
            // alone.
            var expenseSid = Util.EncryptSerial(OCServiceType.Expense, detailInfo.ExpenseId);
            var detailModel = new Model.Json.ExpenseDetail
            {
                ExpenseSid = expenseSid,
                 Id = Util.EncryptSerial(OCServiceType.ExpenseDetail,detailInfo.ExpenseId,detailInfo.ExpenseDetailId),
                 AccountSid = ((detailInfo.AccountId == Constants.NotAvailable)?"": Util.EncryptSerial(OCServiceType.Company, detailInfo.AccountId)),
                 ProjectSid = ((detailInfo.ProjectId == Constants.NotAvailable)?"": Util.EncryptSerial(OCServiceType.Project, detailInfo.ProjectId)),
                 ExpenseTypeSid = ((detailInfo.ExpenseTypeUniqueId == Constants.NotAvailable)?"": Util.EncryptSerial(OCServiceType.ExpenseType, detailInfo.ExpenseTypeUniqueId)),
                 AccountName = detailInfo.AccountName,
                 ProjectName = detailInfo.ProjectName,
                 ExpenseTypeName = detailInfo.ExpenseName,
                 Amount = detailInfo.Amount,
                 Currency = currency,
                 Tax = detailInfo.Tax,
                 Billable = (detailInfo.IsBillable == "Y"),
                 Description = detailInfo.Description,
                 ExpenseDate = detailInfo.ExpenseDate.ToString("yyyy-MM-dd"),
                 EmployeeSid = Util.EncryptSerial(OCServiceType.Employee, detailInfo.CreatedByUserId),
                 PaymentType = detailInfo.PaymentMethodId.ToString()
            };
            // ExpenseTypeId decides which nested object is filled. detailInfo must really be the
            // matching subclass, or the explicit cast throws InvalidCastException, and any other
            // id leaves every nested object unset.
            switch (detailInfo.ExpenseTypeId)
            {
                case 1:
                    ExpenseAirfareInfo aeroFareInfo = (ExpenseAirfareInfo)detailInfo;
                    // DateTime.MinValue marks an unset date and is sent as an empty string instead
                    // of a year-one date.
                    detailModel.AirTravelExpense = new Model.Json.AirTravelExpense
                    {
                        ArrivalAirport = aeroFareInfo.ArrivalAirport,
                        ArrivalDate = (aeroFareInfo.ArrivalDate == DateTime.MinValue ? String.Empty : aeroFareInfo.ArrivalDate.ToString("yyyy-MM-dd")),
                        DepartureAirport = aeroFareInfo.DepartureAirport,
                        DepartureDate = (aeroFareInfo.DepartureDate == DateTime.MinValue ? String.Empty : aeroFareInfo.DepartureDate.ToString("yyyy-MM-dd"))
                    };
                    break;
                case 2:
                    ExpenseHotelInfo hotelInfo = (ExpenseHotelInfo)detailInfo;
                    detailModel.HotelExpense = new Model.Json.HotelEpxense
                    {
                        City = hotelInfo.city,
                        HotelName = hotelInfo.HotelName,
                        FromDate = (hotelInfo.FromDate == DateTime.MinValue ? String.Empty : hotelInfo.FromDate.ToString("yyyy-MM-dd")),
                        ToDate = (hotelInfo.ToDate == DateTime.MinValue ? String.Empty : hotelInfo.ToDate.ToString("yyyy-MM-dd"))
                   };                   
                    break;
                case 3:
                    ExpenseAutorentalInfo rentalInfo = (ExpenseAutorentalInfo)detailInfo;
                    detailModel.AutoRentalExpense = new Model.Json.AutoRentalExpense
                    {
                        City = rentalInfo.city,
                        RentalAgency = rentalInfo.RentalAgency,
                        FromDate = rentalInfo.FromDate == DateTime.MinValue ? string.Empty : rentalInfo.FromDate.ToString("yyyy-MM-dd"),
                        ToDate = rentalInfo.ToDate == DateTime.MinValue ? string.Empty : rentalInfo.ToDate.ToString("yyyy-MM-dd")
                    };
                    break;
                case 4:
                    ExpenseTaxiInfo taxiInfo = (ExpenseTaxiInfo)detailInfo;
                    detailModel.TaxiExpense = new Model.Json.TaxiExpense
                    {
                        City = taxiInfo.city,
                        TaxiLineName = taxiInfo.TaxiLineName
                    };
                    break;
                case 5:
                    ExpenseTelephoneInfo teleInfo = (ExpenseTelephoneInfo)detailInfo;
                    detailModel.TelephoneExpense = new Model.Json.TelephoneExpense
                    {
                        City = teleInfo.city,
                        PhoneNumber = teleInfo.PhoneNumber
                    };
                    break;
                case 6:
                    ExpenseMileageInfo mileageInfo = (ExpenseMileageInfo)detailInfo;
                    detailModel.MileageExpense = new Model.Json.MileageExpense
                    {
                        Mileage = mileageInfo.Mileage
                    };
                    break;
                default:
                    break;
            }
            return detailModel;
        }

        /// <summary>
        /// Rebuilds an ExpenseDetailInfo from JSON for saving. On insert the expense id comes from
        /// ExpenseSid and the line id stays -1; on update both come from the line's own Id.
        /// Account, project and creator fall back to defaults when their sids are missing, and the
        /// modifying user and both timestamps are always set from the current call.
        /// </summary>
        public static ExpenseDetailInfo FromModel(Model.Json.ExpenseDetail detailModel, ConfigureInfo configureInfo, bool isInsert)
        {
            OCServiceType serviceType;
            // Both start at -1, so an insert without ExpenseSid yields expense and line ids of -1.
            int templateId = -1;
            int templateDetailId = -1;
            int expenseId;
            int expenseDetailId;
            int accountId;
            int projectId;
            int expenseType;
            int createdByUserId;
            int modifiedByUserId;
            string expenseName = detailModel.ExpenseTypeName;
            if (isInsert)
            {
                if (!string.IsNullOrEmpty(detailModel.ExpenseSid))
                {
                    int itemUniqueId;
                    // Only the first decoded number is used and becomes the expense id, while
                    // templateDetailId keeps -1, so a new line has no line id yet.
                    Util.DecryptSerial(detailModel.ExpenseSid, out serviceType, out templateId, out itemUniqueId);
                }
            }
            else
            {
                // The line Id decodes to the expense id and the line id, matching how ToModel
                // builds it.
                Util.DecryptSerial(detailModel.Id, out serviceType, out templateId, out templateDetailId);
            }
            expenseId = templateId;
            expenseDetailId = templateDetailId;
            accountId = Constants.NotAvailable;
            // A sid is decoded only when it is not null, not empty and not the string -1.
            // Otherwise the id stays Constants.NotAvailable, which ToModel turns back into an
            // empty string.
            if (!(detailModel.AccountSid == string.Empty) && detailModel.AccountSid != "-1" && !string.IsNullOrEmpty(detailModel.AccountSid))
            {
                Util.DecryptSerial(detailModel.AccountSid, out serviceType, out templateId, out templateDetailId);
                accountId = templateId;
            }
            projectId = Constants.NotAvailable;
            if (!(detailModel.ProjectSid == string.Empty) && detailModel.ProjectSid != "-1" && !string.IsNullOrEmpty(detailModel.ProjectSid))
            {
                Util.DecryptSerial(detailModel.ProjectSid, out serviceType, out templateId, out templateDetailId);
                projectId = templateId;
            }
            createdByUserId = configureInfo.UserId;
            // On insert the creator is the caller even when a CreatedUserSid is sent. On update
            // the decoded id is kept, and with no sid the caller is used either way.
            if (!(detailModel.CreatedUserSid == string.Empty) && detailModel.CreatedUserSid != "-1" && !string.IsNullOrEmpty(detailModel.CreatedUserSid))
            {
                Util.DecryptSerial(detailModel.CreatedUserSid, out serviceType, out templateId, out templateDetailId);
                createdByUserId = (isInsert ? configureInfo.UserId : templateId);
            }
            modifiedByUserId = configureInfo.UserId;
            // The earlier decodes reuse these variables, so they are reset here. Without it, a
            // missing ExpenseTypeSid would pick up the project or creator id as the expense type
            // instead of -1.
            templateId = -1;
            templateDetailId = -1;
            if (!(detailModel.ExpenseTypeSid == string.Empty) && detailModel.ExpenseTypeSid != "-1" && !string.IsNullOrEmpty(detailModel.ExpenseTypeSid))
            {
                Util.DecryptSerial(detailModel.ExpenseTypeSid, out serviceType, out templateId, out templateDetailId);
            }
            expenseType = templateId;
            
            // The decoded id is the expense type's unique id. The type record looked up for it
            // supplies the ExpenseTypeId of one to six that selects the subclass, and the unique
            // id itself is stored as ExpenseTypeUniqueId below.
            ExpenseTypeInfo expenseTypeInfo = new ExpenseDB().GetExpenseTypeInfo(expenseType);
            ExpenseDetailInfo detailInfo = new ExpenseDetailInfo();
            // The nested JSON object for the chosen type must be present, since its fields are
            // read without a null check. Each branch replaces the plain detailInfo with a subclass
            // and stamps its ExpenseTypeId.
            switch (expenseTypeInfo.ExpenseTypeId)
            {
                case 1:
                    Model.Json.AirTravelExpense aeroFareModel = detailModel.AirTravelExpense;
                    detailInfo = (new ExpenseAirfareInfo()
                    {
                        ArrivalAirport = aeroFareModel.ArrivalAirport,
                        DepartureAirport = aeroFareModel.DepartureAirport,
                        ArrivalDate = Util.GetDatePartFromUtcString((aeroFareModel.ArrivalDate)),
                        DepartureDate = Util.GetDatePartFromUtcString(aeroFareModel.DepartureDate),
                        ExpenseTypeId = 1
                    });
                    break;
                case 2:
                    Model.Json.HotelEpxense hotelModel = detailModel.HotelExpense;
                    detailInfo = (new ExpenseHotelInfo()
                    {
                        city = hotelModel.City,
                        HotelName = hotelModel.HotelName,
                        FromDate = Util.GetDatePartFromUtcString(hotelModel.FromDate),
                        ToDate = Util.GetDatePartFromUtcString(hotelModel.ToDate),
                        ExpenseTypeId = 2
                    });
                    break;
                case 3:
                    Model.Json.AutoRentalExpense rentalModel = detailModel.AutoRentalExpense;
                    detailInfo = (new ExpenseAutorentalInfo()
                    {
                        RentalAgency = rentalModel.RentalAgency,
                        city = rentalModel.City,
                        FromDate = Util.GetDatePartFromUtcString(rentalModel.FromDate),
                        ToDate = Util.GetDatePartFromUtcString(rentalModel.ToDate),
                        ExpenseTypeId = 3

                    });
                    break;
                case 4:
                    Model.Json.TaxiExpense taxiModel = detailModel.TaxiExpense;
                    detailInfo = (new ExpenseTaxiInfo()
                    {
                        TaxiLineName = taxiModel.TaxiLineName,
                        city = taxiModel.City,
                        ExpenseTypeId = 4
                    });
                    break;
                case 5:
                    Model.Json.TelephoneExpense teleModel = detailModel.TelephoneExpense;
                    detailInfo = (new ExpenseTelephoneInfo()
                    {
                        PhoneNumber = teleModel.PhoneNumber,
                        city = teleModel.City,
                        ExpenseTypeId = 5
                    });
                    break;
                case 6:
                    Model.Json.MileageExpense mileageModel = detailModel.MileageExpense;
                    detailInfo = (new ExpenseMileageInfo()
                    {
                        Mileage = mileageModel.Mileage,
                        ExpenseTypeId = 6
                    });
                    break;
                default:
                    // Types without extra data keep the plain ExpenseDetailInfo and copy the
                    // looked-up type id.
                    detailInfo.ExpenseTypeId = expenseTypeInfo.ExpenseTypeId;
                    break;
            }
            // The shared fields are set after the switch so they land on whichever object the
            // switch produced.
            detailInfo.ExpenseId = expenseId;
            detailInfo.ExpenseDetailId = expenseDetailId;
            detailInfo.AccountId = accountId;
            detailInfo.ProjectId = projectId;
            detailInfo.ExpenseTypeUniqueId = expenseType;
            detailInfo.Amount = detailModel.Amount;
            detailInfo.Tax = detailModel.Tax;
            detailInfo.ExpenseDate = Util.GetDatePartFromUtcString(detailModel.ExpenseDate);
            detailInfo.CreatedByUserId = createdByUserId;
            detailInfo.ModifiedByUserId = modifiedByUserId;
            // Created and modified timestamps get the same UTC instant, on insert and update
            // alike.
            detailInfo.CreatedByTimestamp = detailInfo.ModifiedByTimestamp = DateTime.UtcNow;
            detailInfo.Description = detailModel.Description;
            detailInfo.IsBillable = detailModel.Billable ? "Y" : "N";
            // A missing or non-numeric PaymentType falls back to method 1. For example, "3" gives
            // 3, while null or "card" gives 1.
            if (!int.TryParse(detailModel.PaymentType, out var paymentTypeId))
            {
                paymentTypeId = 1;
            }
            detailInfo.PaymentMethodId = paymentTypeId;
            return detailInfo;
        }


    }
}
