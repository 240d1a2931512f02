/*
 * Seeds a group and user with demo content. MainDB.DemoData first creates the records and returns
 * their ids, which must happen before any copying because every target folder is named after one
 * of those ids. Sample files from App_Data/DemoData are then copied into the group's upload
 * folders and the user's email folder. Finally the user's timesheet profile is marked as already
 * accessed. Any failure is logged and reported as NotAvailable instead of being thrown.
 */
using System;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.DBLayer
{
    public class DemoData
    {

        /// <summary>
        /// ocr resolves App_Data paths relative to the application's disk location.
        /// </summary>
        protected OCResources ocr;
        public DemoData()
		{
            ocr = new OCResources();
        }

        public int RunDemoData(int groupId, int userId)
        {
            try
            {

                var documentDB = new DocumentDB();
                var appFolderId = documentDB.GetApplicationFolderId(false, userId, groupId);
                int photoesFileId;
                int jpegPngFileId;
                int movieFileId;
                int expenseFileId;
                int itemsFileId;
                int attachmentEmlId;
                int userEmlId;
                // Besides the return value stored in last, the ids of the seeded photo, image,
                // items, expense, movie and two email records come back through out parameters.
                var last = new MainDB().DemoData(groupId,userId,out photoesFileId,out jpegPngFileId,out itemsFileId,out expenseFileId,out movieFileId,out userEmlId,out attachmentEmlId);

                var groupRootPath = OCConvert.ToUploadGroupPath(Convert.ToString(groupId));

                // Example: with last = 57, the picture is copied to groupRoot +
                // "/APP/22/57/oc_photo_57.jpg".
                var filename = "/oc_photo_" + last + ".jpg";

                var picturePath = "/APP/22/" + last;
                // Each target directory is created before its copy. Copying with overwrite set to
                // true lets a repeated run replace files instead of failing.
                OCFile.CreateDirectory(groupRootPath + picturePath);
                var sourcePicturePath = ocr.DiskPath("App_Data/DemoData/sample-user.jpg");
                System.IO.File.Copy(sourcePicturePath, groupRootPath + picturePath + filename, true);
                var sourceImagePath = ocr.DiskPath("App_Data/DemoData/Image10.png");
                // sourceImagePath is reused below to put the same Image10.png into "Test Folder".
                System.IO.File.Copy(sourceImagePath, groupRootPath + picturePath + "/" + "Image10.png", true);

                var photoesFilePath = "/APP/22" + "/" + photoesFileId;
                var sourcePhotoesPath = ocr.DiskPath("App_Data/DemoData/Penguins.jpg");
                OCFile.CreateDirectory(groupRootPath + photoesFilePath);
                System.IO.File.Copy(sourcePhotoesPath, groupRootPath + photoesFilePath + "/Penguins.jpg", true);

                var gifFilePath = "/APP/22" + "/" + jpegPngFileId;
                var sourceGifPath = ocr.DiskPath("App_Data/DemoData/Jellyfish.jpg");
                OCFile.CreateDirectory(groupRootPath + gifFilePath);
                System.IO.File.Copy(sourceGifPath, groupRootPath + gifFilePath + "/Jellyfish.jpg", true);

                var ExcelFilePath = "/APP/8" + "/" + itemsFileId;
                var sourceExcelPath = ocr.DiskPath("App_Data/DemoData/Timesheet.xltx");
                OCFile.CreateDirectory(groupRootPath + ExcelFilePath);
                System.IO.File.Copy(sourceExcelPath, groupRootPath + ExcelFilePath + "/Timesheet.xltx", true);
            
                var pdfPath = "/APP/7" + "/" + expenseFileId;
                var sourcePdfPath = ocr.DiskPath("App_Data/DemoData/USReciept.jpg");
                OCFile.CreateDirectory(groupRootPath + pdfPath);
                System.IO.File.Copy(sourcePdfPath, groupRootPath + pdfPath + "/USReciept.jpg", true);

                var videoFilePath = "/APP/5" + "/" + movieFileId;
                var sourceVideoPath = ocr.DiskPath("App_Data/DemoData/DemoLogo.png");
                OCFile.CreateDirectory(groupRootPath + videoFilePath);
                System.IO.File.Copy(sourceVideoPath, groupRootPath + videoFilePath + "/DemoLogo.png", true);

                var apppEmailPath = "/APP/19" + "/";
                var sourceContactPath = ocr.DiskPath("App_Data/DemoData/contact.eml");
                var sourceAccountPath = ocr.DiskPath("App_Data/DemoData/account.eml");

                // The email files go under the user's upload path, not the group's, and are named
                // by their record ids, for example 12.eml.
                var userPath = OCConvert.ToUploadUserPath(Convert.ToString(userId));
                OCFile.CreateDirectory(userPath + apppEmailPath);
                System.IO.File.Copy(sourceContactPath, userPath + apppEmailPath + "/" + userEmlId + ".eml", true);
                System.IO.File.Copy(sourceAccountPath, userPath + apppEmailPath + "/" + attachmentEmlId + ".eml", true);

                var testFilePath = OCConvert.ToUploadGroupDocumentPath(groupId, "/Test Folder/");
                OCFile.CreateDirectory(testFilePath);
                System.IO.File.Copy(sourceImagePath, testFilePath + "Image10.png", true);


                // The profile is read, its first-time flag cleared, and the profile written back
                // through a second ProfileDB instance.
                var timesheetProfile = new ProfileDB().GetTimesheetUserProfile(userId, groupId);
				timesheetProfile.IsFirstTimeTimesheetAccessing = false;

                new ProfileDB().SetTimesheetUserProfile(userId, groupId, timesheetProfile);
				return 0;
            }
            catch (Exception ex)
            {
                OCLogger.WriteError(ex.Message);
                OCLogger.WriteError(ex.StackTrace);
                return Constants.NotAvailable;
            }

        }

    }
}
