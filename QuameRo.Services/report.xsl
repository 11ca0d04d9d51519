<?xml version="1.0" encoding="utf-8"?>
<!-- The default report stylesheet: the report's tasks with their results and alerts, as HTML. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:q="http://www.quamero.com/services">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/q:Report">
    <html>
      <head><title>Quameroer report</title></head>
      <body>
        <h1><xsl:value-of select="q:ProductName"/> report</h1>
        <p>Version <xsl:value-of select="q:ProductVersion"/>, <xsl:value-of select="q:ReportDate"/></p>
        <xsl:for-each select="q:ArrayOfTask/q:Task">
          <h2><xsl:value-of select="q:Filename"/></h2>
          <p>Task <xsl:value-of select="q:Id"/>, template <xsl:value-of select="q:Template"/>:
            <xsl:value-of select="q:Status"/>, <xsl:value-of select="q:CheckResult"/></p>
          <table border="1">
            <tr><th>Level</th><th>Alert</th><th>Detail</th><th>Start (s)</th></tr>
            <xsl:for-each select="q:TaskAlerts/q:TaskAlert">
              <tr>
                <td><xsl:value-of select="q:Level"/></td>
                <td><xsl:value-of select="q:Type"/></td>
                <td><xsl:value-of select="q:Detail"/></td>
                <td><xsl:value-of select="q:BeginTime/q:TotalSeconds"/></td>
              </tr>
            </xsl:for-each>
          </table>
        </xsl:for-each>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
