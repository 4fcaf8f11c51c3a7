/*
 * Builds a two-table model, renders it with ToXmlNode as the root of a new document, and prints
 * that document to the console.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using Database;
using Headers;
using Mapping;
using Schema;

DatabaseModel model = new DatabaseModel { Title = "Shop", Tables = new SortedDictionary<string, TableDefinition>() };
TableDefinition orders = new TableDefinition { Label = "Orders", Header = new HeaderInfo { Version = 2 } };
orders.Columns = new ArrayList { new ColumnMapping { Alias = "Id", Ordinal = 0 }, "Total" };
TableDefinition customers = new TableDefinition { Label = "Customers" };
// The sorted dictionary throws on a repeated key, so the two tables' GetKey results must differ.
model.Tables.Add(orders.GetKey(), orders);
model.Tables.Add(customers.GetKey(), customers);

XmlDocument document = new XmlDocument();
document.AppendChild(model.ToXmlNode(document));
document.Save(System.Console.Out);
System.Console.WriteLine();
