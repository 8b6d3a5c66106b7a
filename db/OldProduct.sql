-- Catalog OldProduct: the Product System's old store ("OLD-" ids; 056 OldCategoryData, OldProductData).
-- A product's inventory is the Supply Chain System's, for its SKU.

CREATE TABLE Category (
	CategoryId serial PRIMARY KEY,
	ParentCategoryId int NULL REFERENCES Category,
	Name varchar(100) NOT NULL,
	ShortDescription varchar(200) NULL,
	LongDescription varchar(2000) NULL,
	LargeImageUrl varchar(200) NULL,
	LargeImageAltText varchar(200) NULL,
	SmallImageUrl varchar(200) NULL,
	SmallImageAltText varchar(200) NULL
);

-- Keywords: separated by commas.
CREATE TABLE Product (
	ProductId serial PRIMARY KEY,
	Sku varchar(20) NOT NULL,
	Name varchar(100) NOT NULL,
	ShortDescription varchar(200) NULL,
	LongDescription varchar(2000) NULL,
	LargeImageUrl varchar(200) NULL,
	LargeImageAltText varchar(200) NULL,
	SmallImageUrl varchar(200) NULL,
	SmallImageAltText varchar(200) NULL,
	Price numeric(19, 4) NOT NULL,
	Keywords varchar(200) NULL
);

CREATE TABLE ProductCategory (
	ProductId int NOT NULL REFERENCES Product,
	CategoryId int NOT NULL REFERENCES Category,
	PRIMARY KEY (ProductId, CategoryId)
);

-- GetCategory @CategoryId: the category's columns as the table has them; no row for an unknown id.
CREATE FUNCTION GetCategory(CategoryId int) RETURNS SETOF Category LANGUAGE sql AS $$
	SELECT * FROM Category WHERE Category.CategoryId = GetCategory.CategoryId;
$$;

-- GetCategoriesByParentCategory @ParentCategoryId: its child categories.
CREATE FUNCTION GetCategoriesByParentCategory(ParentCategoryId int) RETURNS SETOF Category LANGUAGE sql AS $$
	SELECT * FROM Category WHERE Category.ParentCategoryId = GetCategoriesByParentCategory.ParentCategoryId
	ORDER BY CategoryId;
$$;

-- GetCategoriesByProduct @ProductId: the categories the product is in.
CREATE FUNCTION GetCategoriesByProduct(ProductId int) RETURNS SETOF Category LANGUAGE sql AS $$
	SELECT c.* FROM Category c JOIN ProductCategory pc ON pc.CategoryId = c.CategoryId
	WHERE pc.ProductId = GetCategoriesByProduct.ProductId ORDER BY c.CategoryId;
$$;

-- GetCategoriesByName @Name: the categories whose name contains Name, in any case; all for NULL.
CREATE FUNCTION GetCategoriesByName(Name varchar) RETURNS SETOF Category LANGUAGE sql AS $$
	SELECT * FROM Category WHERE Category.Name ILIKE '%' || coalesce(GetCategoriesByName.Name, '') || '%'
	ORDER BY CategoryId;
$$;

-- GetProduct @ProductId: the product's columns as the table has them; no row for an unknown id.
CREATE FUNCTION GetProduct(ProductId int) RETURNS SETOF Product LANGUAGE sql AS $$
	SELECT * FROM Product WHERE Product.ProductId = GetProduct.ProductId;
$$;

-- GetProducts @CategoryId, @Name, @Keywords, @MinimumPrice, @MaximumPrice: the products in the
-- category (any for 0), whose name contains Name (any for NULL), that have one of the Keywords
-- (separated by commas; any for NULL), priced within the bounds (0 is no bound).
CREATE FUNCTION GetProducts(CategoryId int, Name varchar, Keywords varchar, MinimumPrice numeric, MaximumPrice numeric)
	RETURNS SETOF Product LANGUAGE sql AS $$
	SELECT p.* FROM Product p
	WHERE (GetProducts.CategoryId = 0 OR EXISTS (SELECT 1 FROM ProductCategory pc
			WHERE pc.ProductId = p.ProductId AND pc.CategoryId = GetProducts.CategoryId))
		AND (GetProducts.Name IS NULL OR p.Name ILIKE '%' || GetProducts.Name || '%')
		AND (GetProducts.Keywords IS NULL OR string_to_array(p.Keywords, ',') && string_to_array(GetProducts.Keywords, ','))
		AND (GetProducts.MinimumPrice = 0 OR p.Price >= GetProducts.MinimumPrice)
		AND (GetProducts.MaximumPrice = 0 OR p.Price <= GetProducts.MaximumPrice)
	ORDER BY p.ProductId;
$$;

INSERT INTO Category (ParentCategoryId, Name, ShortDescription, LongDescription) VALUES
	(NULL, 'Books', 'Books of every kind', 'Printed books, shipped from the warehouse'),
	(1, 'Computer Books', 'Programming and systems', 'Books on programming, networks and systems'),
	(NULL, 'Music', 'Recorded music', 'Compact discs and records');

INSERT INTO Product (Sku, Name, ShortDescription, LongDescription, Price, Keywords) VALUES
	('BK-1001', 'Web Services in Practice', 'SOAP and WSDL by example', 'A working guide to SOAP web services', 39.95, 'soap,web services'),
	('BK-1002', 'Directory Services', 'LDAP for administrators', 'Planning and running an LDAP directory', 54.50, 'ldap,directory'),
	('CD-5001', 'Office Classics', 'Music for working', 'Quiet music for the office', 12.99, NULL);

INSERT INTO ProductCategory (ProductId, CategoryId) VALUES (1, 1), (1, 2), (2, 2), (3, 3);
