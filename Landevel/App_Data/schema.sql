CREATE TABLE Products (Id INTEGER PRIMARY KEY, Name TEXT);
CREATE TABLE Categories (Id INTEGER PRIMARY KEY, Name TEXT, NameVN TEXT, ParentID INTEGER);
CREATE TABLE Suppliers (Id INTEGER PRIMARY KEY, Name TEXT);
CREATE TABLE ProductQuanAos (Id INTEGER PRIMARY KEY, Name TEXT NOT NULL, CategoryId INTEGER NOT NULL);
INSERT INTO Categories VALUES
 (1, 'Watches', 'Đồng hồ', NULL), (2, 'Phones', 'Điện thoại', NULL),
 (3, 'Clothes', 'Quần áo', NULL), (4, 'Computers', 'Máy tính', NULL),
 (5, 'Shirts', 'Áo sơ mi', 3), (6, 'Jeans', 'Quần jean', 3), (7, 'Laptops', 'Máy tính xách tay', 4);
