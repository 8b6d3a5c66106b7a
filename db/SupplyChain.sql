-- Catalog SupplyChain: the Supply Chain System's inventory (042 ProductData).
--
-- Conventions of db/: each file is one catalog; its name is the PostgreSQL database that a
-- connection string's Initial Catalog names. A stored procedure is a function of the same name
-- whose arguments are the procedure's parameters without '@', in the order the callers send them;
-- it returns the rows and columns its callers read, in that order.

CREATE TABLE Product (
	Sku varchar(20) PRIMARY KEY,
	Inventory int NOT NULL,
	EarliestShipDate timestamp NOT NULL
);

-- GetProduct @Sku: the product's SKU, inventory and earliest ship date; no row for an unknown SKU.
CREATE FUNCTION GetProduct(Sku varchar) RETURNS SETOF Product LANGUAGE sql AS $$
	SELECT * FROM Product WHERE Product.Sku = GetProduct.Sku;
$$;

INSERT INTO Product (Sku, Inventory, EarliestShipDate) VALUES
	('BK-1001', 120, '2006-03-01'),
	('BK-1002', 0, '2006-04-15'),
	('MS-2001', 35, '2006-03-10'),
	('MS3001', 12, '2006-05-02');
