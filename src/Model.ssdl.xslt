<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:c="http://schemas.microsoft.com/ado/2009/11/edm" xmlns="http://schemas.microsoft.com/ado/2009/11/edm/ssdl">
  <xsl:template match="/c:Schema">
    <Schema Namespace="LoggingModel.Store" Provider="System.Data.SqlClient" ProviderManifestToken="2012">
      <EntityContainer Name="LoggingModelStoreContainer">
        <xsl:for-each select="c:EntityType"><EntitySet Name="{@Name}" EntityType="LoggingModel.Store.{@Name}" Schema="dbo"/></xsl:for-each>
      </EntityContainer>
      <xsl:for-each select="c:EntityType">
        <EntityType Name="{@Name}">
          <Key><PropertyRef Name="{c:Key/c:PropertyRef/@Name}"/></Key>
          <xsl:for-each select="c:Property">
            <Property Type="{substring-before(substring-after(' Guid=uniqueidentifier String=nvarchar(max) DateTime=datetime Int32=int Byte=tinyint ', concat(' ', @Type, '=')), ' ')}">
              <xsl:for-each select="@*[name() != 'Type']"><xsl:attribute name="{local-name()}"><xsl:value-of select="."/></xsl:attribute></xsl:for-each>
            </Property>
          </xsl:for-each>
        </EntityType>
      </xsl:for-each>
    </Schema>
  </xsl:template>
</xsl:stylesheet>
