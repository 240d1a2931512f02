<%@ Page language="c#" Trace="false" Inherits="LorriLia.Extranet.Users.sessionover"  %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>LorriLia Session Over</title>
</head>
<body id="Body" runat="server">

<table ID="Table2" cellspacing="0" cellpadding="0" 
        width="100%" >
    <tr>
        <td>
            <table ID="Table3" width="760" border="0" cellpadding="0" cellspacing="0" align="center">
                <tr>
                    <td align="center" width="100%">
                        <h2>
                            <asp:Localize ID="loc21" runat="server" Text="Your current session is over" /></h2>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Localize ID="loc22" runat="Server"  Text="
								You will have to log in again to access LorriLia. This might have happened due to one of the following reasons:
								<ol>
									<li>
										You have logged out from the system by pressing the logout button.
									</li>
									<li>
										Your session was inactive for more than allowed time.
									</li>
									<li>
										Your site administrator has done upgrade on the system
									</li>
								</ol>
								Please contact your site administrator if you have any further questions regarding this.
								<br/>
								Click on the button below to login again.
                            "/>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:HyperLink ID="loginUrl" runat="Server" Text="Log in again"
                                Font-Bold="True" />
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
</body>
</html>
