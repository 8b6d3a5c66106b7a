-- Catalog NewProduct: the Product System's new store ("NEW-" ids; 056 NewCategoryData, NewProductData).
-- Its products are known by SKU, which has no '-' (the ids are split at '-').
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
	Sku varchar(20) PRIMARY KEY,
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
	Sku varchar(20) NOT NULL REFERENCES Product,
	CategoryId int NOT NULL REFERENCES Category,
	PRIMARY KEY (Sku, CategoryId)
);

-- The columns the data layer reads for a product: its id (the SKU), its SKU, then the rest.
CREATE VIEW ProductRow AS SELECT Sku AS Id, * FROM Product;

-- GetCategory @CategoryId: the category's columns as the table has them; no row for an unknown id.
CREATE FUNCTION GetCategory(CategoryId int) RETURNS SETOF Category LANGUAGE sql AS $$
	SELECT * FROM Category WHERE Category.CategoryId = GetCategory.CategoryId;
$$;

-- GetCategoriesByParentCategory @ParentCategoryId: its child categories.
CREATE FUNCTION GetCategoriesByParentCategory(ParentCategoryId int) RETURNS SETOF Category LANGUAGE sql AS $$
	SELECT * FROM Category WHERE Category.ParentCategoryId = GetCategoriesByParentCategory.ParentCategoryId
	ORDER BY CategoryId;
$$;

-- GetCategoriesByProduct @Sku: the categories the product is in.
CREATE FUNCTION GetCategoriesByProduct(Sku varchar) RETURNS SETOF Category LANGUAGE sql AS $$
	SELECT c.* FROM Category c JOIN ProductCategory pc ON pc.CategoryId = c.CategoryId
	WHERE pc.Sku = GetCategoriesByProduct.Sku ORDER BY c.CategoryId;
$$;

-- GetCategoriesByName @Name: the categories whose name contains Name, in any case; all for NULL.
CREATE FUNCTION GetCategoriesByName(Name varchar) RETURNS SETOF Category LANGUAGE sql AS $$
	SELECT * FROM Category WHERE Category.Name ILIKE '%' || coalesce(GetCategoriesByName.Name, '') || '%'
	ORDER BY CategoryId;
$$;

-- GetProduct @Sku: the product's row; no row for an unknown SKU.
CREATE FUNCTION GetProduct(Sku varchar) RETURNS SETOF ProductRow LANGUAGE sql AS $$
	SELECT * FROM ProductRow WHERE ProductRow.Sku = GetProduct.Sku;
$$;

-- GetProducts @CategoryId, @Name, @Keywords, @MinimumPrice, @MaximumPrice: the products in the
-- category (any for 0), whose name contains Name (any for NULL), that have one of the Keywords
-- (separated by commas; any for NULL), priced within the bounds (0 is no bound).
CREATE FUNCTION GetProducts(CategoryId int, Name varchar, Keywords varchar, MinimumPrice numeric, MaximumPrice numeric)
	RETURNS SETOF ProductRow LANGUAGE sql AS $$
	SELECT p.* FROM ProductRow p
	WHERE (GetProducts.CategoryId = 0 OR EXISTS (SELECT 1 FROM ProductCategory pc
			WHERE pc.Sku = p.Sku AND pc.CategoryId = GetProducts.CategoryId))
		AND (GetProducts.Name IS NULL OR p.Name ILIKE '%' || GetProducts.Name || '%')
		AND (GetProducts.Keywords IS NULL OR string_to_array(p.Keywords, ',') && string_to_array(GetProducts.Keywords, ','))
		AND (GetProducts.MinimumPrice = 0 OR p.Price >= GetProducts.MinimumPrice)
		AND (GetProducts.MaximumPrice = 0 OR p.Price <= GetProducts.MaximumPrice)
	ORDER BY p.Sku;
$$;

INSERT INTO Category (ParentCategoryId, Name, ShortDescription, LongDescription) VALUES
	(NULL, 'Hardware', 'Computer hardware', 'Devices for the office computer'),
	(1, 'Mice and Keyboards', 'Input devices', 'Mice, keyboards and pads'),
	(NULL, 'Software Books', 'Books on building software', 'Design, testing and delivery of software');

INSERT INTO Product (Sku, Name, ShortDescription, LongDescription, Price, Keywords) VALUES
	('MS3001', 'Optical Mouse', 'A three-button optical mouse', 'A wired optical mouse with a scroll wheel', 24.99, 'mouse,usb'),
	('KB4001', 'Ergonomic Keyboard', 'A split keyboard', 'A split keyboard with a palm rest', 64.00, 'keyboard,usb');

INSERT INTO ProductCategory (Sku, CategoryId) VALUES ('MS3001', 1), ('MS3001', 2), ('KB4001', 2);
