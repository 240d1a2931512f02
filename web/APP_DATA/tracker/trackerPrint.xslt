<?xml version="1.0" encoding="utf-8"?>
<!-- The help of a binder template (General/Tracker/NewProjectCtrl.ascx, ShowHelp): applied to
     tracker.xml after the control puts the chosen template's name in place of the placeholder in
     braces; lists the template's fields and list values. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" omit-xml-declaration="yes" />
  <xsl:template match="/">
    <xsl:for-each select="*/Project[Type='{0}']">
      <table>
        <xsl:for-each select="*[Name]">
          <tr>
            <td><xsl:value-of select="Name" /></td>
            <td><xsl:for-each select="ListValue"><xsl:value-of select="Name" /><br /></xsl:for-each></td>
          </tr>
        </xsl:for-each>
      </table>
    </xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
