<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:c="http://schemas.microsoft.com/ado/2009/11/edm" xmlns="http://schemas.microsoft.com/ado/2009/11/mapping/cs">
  <xsl:template match="/c:Schema">
    <Mapping Space="C-S">
      <EntityContainerMapping StorageEntityContainer="LoggingModelStoreContainer" CdmEntityContainer="LoggingEntities">
        <xsl:for-each select="c:EntityContainer/c:EntitySet">
          <xsl:variable name="type" select="substring-after(@EntityType, '.')"/>
          <EntitySetMapping Name="{@Name}" TypeName="{@EntityType}" StoreEntitySet="{$type}">
            <xsl:for-each select="../../c:EntityType[@Name = $type]/c:Property"><ScalarProperty Name="{@Name}" ColumnName="{@Name}"/></xsl:for-each>
          </EntitySetMapping>
        </xsl:for-each>
      </EntityContainerMapping>
    </Mapping>
  </xsl:template>
</xsl:stylesheet>
