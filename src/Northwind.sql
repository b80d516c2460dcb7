CREATE TABLE Categories (
	CategoryID int PRIMARY KEY,
	CategoryName nvarchar(15) NOT NULL,
	Description ntext
);
INSERT INTO Categories (CategoryID, CategoryName, Description) VALUES
	(1, 'Beverages', 'Soft drinks, coffees, teas, beers, and ales'),
	(2, 'Condiments', 'Sweet and savory sauces, relishes, spreads, and seasonings'),
	(3, 'Confections', 'Desserts, candies, and sweet breads'),
	(4, 'Dairy Products', 'Cheeses');
