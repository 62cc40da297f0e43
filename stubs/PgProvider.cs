// Stand-in: a plain Entity Framework 4 store provider for PostgreSQL, registered in Web.config as
// "Stubs.Postgres". No such provider is served for EF4, so this one turns EF's command trees into
// SQL and hands connections, commands and parameters to Npgsql. It also serves the schema
// resources that Mono's System.Data.Entity build lacks (Schemas/*.xsd).
namespace Stubs.Postgres
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Common.CommandTrees;
    using System.Data.Metadata.Edm;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using Npgsql;

    public sealed class PgProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly PgProviderFactory Instance = new PgProviderFactory();

        // The entity connection asks for this factory before it reads the model, so the schemas
        // are in place by then.
        static PgProviderFactory()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) =>
                typeof(PgProviderFactory).Assembly.GetManifestResourceInfo(e.Name) != null ? typeof(PgProviderFactory).Assembly : null;
        }

        public override DbConnection CreateConnection()
        {
            return NpgsqlFactory.Instance.CreateConnection();
        }

        public override DbCommand CreateCommand()
        {
            return NpgsqlFactory.Instance.CreateCommand();
        }

        public override DbParameter CreateParameter()
        {
            return NpgsqlFactory.Instance.CreateParameter();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? PgProviderServices.Instance : null;
        }
    }

    internal sealed class PgProviderServices : DbProviderServices
    {
        internal static readonly PgProviderServices Instance = new PgProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = NpgsqlFactory.Instance.CreateCommand();
            foreach (var parameter in commandTree.Parameters)
            {
                // Each parameter gets only its name. EF's SQL Server provider also sets each
                // parameter's type and size from the tree's TypeUsage, but here no type is carried
                // over.
                command.Parameters.Add(new NpgsqlParameter { ParameterName = parameter.Key });
            }
            command.CommandText = new PgSqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // Always "15", whatever the connection. EF's SQL Server provider reads the server
            // version from the connection to choose its token.
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new PgProviderManifest();
        }
    }

    internal sealed class PgProviderManifest : DbXmlEnabledProviderManifest
    {
        private const string Manifest =
            @"<ProviderManifest Namespace=""Postgres"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest""><Types>
              <Type Name=""int4"" PrimitiveTypeKind=""Int32"" />
              <Type Name=""varchar"" PrimitiveTypeKind=""String""><FacetDescriptions>
                <MaxLength Minimum=""1"" Maximum=""10485760"" DefaultValue=""10485760"" Constant=""false"" />
                <Unicode DefaultValue=""true"" Constant=""true"" /><FixedLength DefaultValue=""false"" Constant=""true"" /></FacetDescriptions></Type>
              <Type Name=""numeric"" PrimitiveTypeKind=""Decimal""><FacetDescriptions>
                <Precision Minimum=""1"" Maximum=""1000"" DefaultValue=""18"" Constant=""false"" />
                <Scale Minimum=""0"" Maximum=""1000"" DefaultValue=""0"" Constant=""false"" /></FacetDescriptions></Type>
            </Types></ProviderManifest>";

        internal PgProviderManifest() : base(XmlReader.Create(new StringReader(Manifest)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            // Store facets such as MaxLength or Precision are dropped, leaving default type
            // usages, whereas EF's own providers carry them across.
            return TypeUsage.CreateDefaultTypeUsage(((PrimitiveType)storeType.EdmType).GetEdmPrimitiveType());
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            return TypeUsage.CreateDefaultTypeUsage(GetStoreTypes().First(t => t.PrimitiveTypeKind == kind));
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every request throws, including the store schema definition and mapping that EF's
            // own providers return.
            throw new NotSupportedException(informationType);
        }
    }

    /// <summary>
    /// Writes plain nested SELECTs for query trees, and INSERT, UPDATE and DELETE statements for
    /// modification trees. Constants become parameters of the command; tree parameters keep EF's
    /// names.
    /// </summary>
    internal sealed class PgSqlGenerator
    {
        private readonly DbCommand command;

        internal PgSqlGenerator(DbCommand command)
        {
            this.command = command;
        }

        internal string Generate(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
            {
                return Sql(query.Query);
            }
            var modification = (DbModificationCommandTree)tree;
            var table = Table(((DbScanExpression)modification.Target.Expression).Target) + " AS " + Quote(modification.Target.VariableName);
            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
                return "INSERT INTO " + table + " (" + string.Join(", ", clauses.Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name)))
                    + ") VALUES (" + string.Join(", ", clauses.Select(c => Sql(c.Value))) + ")";
            }
            var update = tree as DbUpdateCommandTree;
            if (update != null)
            {
                return "UPDATE " + table + " SET " + string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(
                    c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + Sql(c.Value))) + " WHERE " + Sql(update.Predicate);
            }
            return "DELETE FROM " + table + " WHERE " + Sql(((DbDeleteCommandTree)tree).Predicate);
        }

        private string Sql(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return "SELECT * FROM " + Table(((DbScanExpression)e).Target);
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)e;
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Sql(filter.Predicate);
                case DbExpressionKind.Sort:
                    var sort = (DbSortExpression)e;
                    return "SELECT * FROM " + From(sort.Input) + " ORDER BY "
                        + string.Join(", ", sort.SortOrder.Select(k => Sql(k.Expression) + (k.Ascending ? "" : " DESC")));
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)e;
                    return "SELECT " + Sql(project.Projection) + " FROM " + From(project.Input);
                case DbExpressionKind.NewInstance:
                    var row = (RowType)e.ResultType.EdmType;
                    return string.Join(", ", ((DbNewInstanceExpression)e).Arguments.Select((a, i) => Sql(a) + " AS " + Quote(row.Properties[i].Name)));
                case DbExpressionKind.InnerJoin:
                    // Each side's columns are named "side.column", which is how a property of a
                    // property of the join's variable reads them.
                    var join = (DbJoinExpression)e;
                    return "SELECT " + string.Join(", ", new[] { join.Left, join.Right }.SelectMany(Columns)) + " FROM "
                        + From(join.Left) + " INNER JOIN " + From(join.Right) + " ON " + Sql(join.JoinCondition);
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)e;
                    var side = property.Instance as DbPropertyExpression;
                    return side != null
                        ? Sql(side.Instance) + "." + Quote(side.Property.Name + "." + property.Property.Name)
                        : Sql(property.Instance) + "." + Quote(property.Property.Name);
                case DbExpressionKind.VariableReference:
                    return Quote(((DbVariableReferenceExpression)e).VariableName);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Constant:
                    var parameter = new NpgsqlParameter("c" + command.Parameters.Count, ((DbConstantExpression)e).Value);
                    command.Parameters.Add(parameter);
                    return "@" + parameter.ParameterName;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.Equals:
                    var comparison = (DbComparisonExpression)e;
                    return "(" + Sql(comparison.Left) + " = " + Sql(comparison.Right) + ")";
                case DbExpressionKind.Function:
                    var function = (DbFunctionExpression)e;
                    if (function.Function.FullName == "Edm.IndexOf")
                    {
                        return "strpos(" + Sql(function.Arguments[1]) + ", " + Sql(function.Arguments[0]) + ")";
                    }
                    throw new NotSupportedException(function.Function.FullName);
                // Only the kinds above translate. Any other expression, such as a greater-than
                // comparison or an outer join, throws NotSupportedException, whereas EF's SQL
                // Server provider translates the full set of canonical trees.
                default:
                    throw new NotSupportedException(e.ExpressionKind.ToString());
            }
        }

        private string From(DbExpressionBinding binding)
        {
            return "(" + Sql(binding.Expression) + ") AS " + Quote(binding.VariableName);
        }

        private static IEnumerable<string> Columns(DbExpressionBinding binding)
        {
            return ((StructuralType)binding.VariableType.EdmType).Members.Select(
                m => Quote(binding.VariableName) + "." + Quote(m.Name) + " AS " + Quote(binding.VariableName + "." + m.Name));
        }

        private static string Table(EntitySetBase set)
        {
            return Quote((string)set.MetadataProperties["Schema"].Value) + "." + Quote((string)set.MetadataProperties["Table"].Value ?? set.Name);
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
