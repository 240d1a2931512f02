/*
 * Shows a warning and an error limit for each configured command definition and saves the edited
 * limits. On first load, the command definitions are merged with the transaction limits stored for
 * server 1. Commands with no stored row get zero defaults, and the result is bound to a repeater.
 * On save, each repeater row is matched back to its definition by its displayed description. Its
 * stored limit is then created or updated, and the page is rebound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.General;
using Telerik.Web.UI;

namespace LorriLia.Monitor.Admin
{
    public partial class CommandLimits : OCPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps posted-back textbox values; rebinding on
            // every postback would replace user edits before btnSave_Click reads them.
            if (!IsPostBack)
            {
                BindPage();
            }
        }

        /// <summary>
        /// Builds one row per command definition, in definition order, so the repeater always lists
        /// every configured command whether or not a limit is stored.
        /// </summary>
        private new void BindPage()
        {
            var transactionLimitController = new TransactionLimitController();
            var commandDefinitionDTOs = LorriLia.Monitor.Common.Settings.CommandDefinitionDtoList;
            // Stored limits are fetched once and matched in memory per command.
            var commandsInDb = transactionLimitController.GetByServerId(1);

            var commands = new List<CommandLimitDTO>();

            foreach (var command in commandDefinitionDTOs)
            {
                // A null result gives every command a zero-limit default row without calling
                // FirstOrDefault on null.
                if (commandsInDb == null)
                {
                    commands.Add(new CommandLimitDTO()
                    {
                        ServerId = 0,
                        Type = command.CommandDescription,
                        WarningLimit = 0,
                        ErrorLimit = 0,
                        IsLowLimit = false,
                        TableTypeKey = command.CommandDefinitionKey,
                        ColumnName = "CommandDefinitionKey",
                        TransactionLimitKey = 0
                    });
                    continue;
                }

                // If several stored rows share a key, the first wins; a definition with no stored
                // row shows 0 and 0 with TransactionLimitKey 0.
                var commandInDb = commandsInDb.FirstOrDefault(c => c.TableTypeKey == command.CommandDefinitionKey);
                // Type always comes from the definition's description, because saving finds the
                // definition again by this text.
                commands.Add(commandInDb == null
                        ? new CommandLimitDTO()
                        {
                            ServerId = 0,
                            Type = command.CommandDescription,
                            WarningLimit = 0,
                            ErrorLimit = 0,
                            IsLowLimit = false,
                            TableTypeKey = command.CommandDefinitionKey,
                            ColumnName = "CommandDefinitionKey",
                            TransactionLimitKey = 0
                        }
                        : new CommandLimitDTO()
                        {
                            ServerId = commandInDb.ServerId,
                            Type = command.CommandDescription,
                            WarningLimit = commandInDb.WarningLimit,
                            ErrorLimit = commandInDb.ErrorLimit,
                            IsLowLimit = commandInDb.IsLowLimit,
                            TableTypeKey = command.CommandDefinitionKey,
                            ColumnName = "CommandDefinitionKey",
                            TransactionLimitKey = commandInDb.TransactionLimitKey
                        });
            }

            rptCommandLimits.DataSource = commands;
            rptCommandLimits.DataBind();
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            foreach (RepeaterItem ri in rptCommandLimits.Items)
            {
                var itemIndex = ri.ItemIndex;

                // The label text is the only link from a row back to its command, so two
                // definitions with the same description both resolve to the first one.
                var lblType = (Label)rptCommandLimits.Items[itemIndex].FindControl("lblType");

                TextBox txtWarningLimit = (TextBox)rptCommandLimits.Items[itemIndex].FindControl("txtWarningLimit");
                TextBox txtErrorLimit = (TextBox)rptCommandLimits.Items[itemIndex].FindControl("txtErrorLimit");

                // A row with an empty, non-numeric or out-of-range entry is skipped; other rows
                // are still saved.
                if (!int.TryParse(txtWarningLimit.Text, out var warningLimit) ||
                    !int.TryParse(txtErrorLimit.Text, out var errorLimit))
                {
                    continue;
                }
                // Definitions and stored limits are re-read for every row.
                var commandDefinitionsInDb = LorriLia.Monitor.Common.Settings.CommandDefinitionDtoList;
                var commandDefinitionDTO = commandDefinitionsInDb.FirstOrDefault
                    (c => c.CommandDescription == lblType.Text);

                if (commandDefinitionDTO == null)
                {
                    continue;
                }

                var tableTypeKey = commandDefinitionDTO.CommandDefinitionKey;
                var transactionLimitController = new TransactionLimitController();
                var commandLimitsInDb = transactionLimitController.GetByServerId(1);
                var commandInDb = commandLimitsInDb?.FirstOrDefault(c => c.TableTypeKey == tableTypeKey);

                // With no stored row, a new limit is created for server 1 with type "CommandType";
                // IsLowLimit is not set.
                if (commandInDb == null)
                {
                    var transactionLimitDTO = new TransactionLimitDTO
                    {
                        ServerId = 1,
                        TableTypeKey = tableTypeKey,
                        Type = "CommandType",
                        ErrorLimit = errorLimit,
                        WarningLimit = warningLimit
                    };

                    _ = transactionLimitController.Create(transactionLimitDTO);
                }
                else
                {
                    // Only the two limits change; IsLowLimit and the other fields keep their
                    // stored values.
                    commandInDb.ErrorLimit = errorLimit;
                    commandInDb.WarningLimit = warningLimit;

                    _ = transactionLimitController.Update(commandInDb.TransactionLimitKey, commandInDb);
                }
            }

            // Rebinding shows stored values, so a row skipped for bad input reverts to what is
            // stored.
            BindPage();
        }
    }
}
