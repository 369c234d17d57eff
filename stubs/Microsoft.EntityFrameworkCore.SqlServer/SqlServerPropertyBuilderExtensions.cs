// Stand-in for Microsoft.EntityFrameworkCore.SqlServer (no SQL Server can be had here): the property
// settings the models call that only SQL Server's provider declares: a column default with the name of
// its default constraint. The default itself is the relational one; the name is kept as an annotation.
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerPropertyBuilderExtensions
    {
        private const string DefaultConstraintName = "Relational:DefaultConstraintName";

        public static PropertyBuilder HasDefaultValue(this PropertyBuilder propertyBuilder, object value, string defaultConstraintName)
        {
            propertyBuilder.HasDefaultValue(value);
            return propertyBuilder.HasAnnotation(DefaultConstraintName, defaultConstraintName);
        }

        public static PropertyBuilder<TProperty> HasDefaultValue<TProperty>(this PropertyBuilder<TProperty> propertyBuilder, object value, string defaultConstraintName)
            => (PropertyBuilder<TProperty>)HasDefaultValue((PropertyBuilder)propertyBuilder, value, defaultConstraintName);

        public static PropertyBuilder HasDefaultValueSql(this PropertyBuilder propertyBuilder, string sql, string defaultConstraintName)
        {
            propertyBuilder.HasDefaultValueSql(sql);
            return propertyBuilder.HasAnnotation(DefaultConstraintName, defaultConstraintName);
        }

        public static PropertyBuilder<TProperty> HasDefaultValueSql<TProperty>(this PropertyBuilder<TProperty> propertyBuilder, string sql, string defaultConstraintName)
            => (PropertyBuilder<TProperty>)HasDefaultValueSql((PropertyBuilder)propertyBuilder, sql, defaultConstraintName);
    }
}
