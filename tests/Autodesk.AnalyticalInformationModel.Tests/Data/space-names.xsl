<?xml version="1.0" encoding="UTF-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:gb="http://www.gbxml.org/schema">
  <xsl:output method="text"/>
  <xsl:template match="/">
    <xsl:for-each select="//gb:Space">
      <xsl:value-of select="gb:Name"/>
      <xsl:text>&#10;</xsl:text>
    </xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
