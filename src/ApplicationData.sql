-- The intrinsic store's schema. RowVersion is the concurrency token: a new random value on every change.
CREATE TABLE IF NOT EXISTS Customers (
    Id INTEGER PRIMARY KEY,
    RowVersion BLOB NOT NULL DEFAULT (randomblob(8)),
    ContactName NVARCHAR NOT NULL,
    ContactEmail NVARCHAR NOT NULL
);
CREATE TABLE IF NOT EXISTS Products (
    Id INTEGER PRIMARY KEY,
    RowVersion BLOB NOT NULL DEFAULT (randomblob(8)),
    ProductName NVARCHAR NOT NULL,
    ProductPrice DECIMAL NOT NULL,
    ProductWeight REAL NOT NULL
);
CREATE TABLE IF NOT EXISTS Orders (
    Id INTEGER PRIMARY KEY,
    RowVersion BLOB NOT NULL DEFAULT (randomblob(8)),
    OrderDate DATETIME NOT NULL,
    OrderStatus NVARCHAR NOT NULL,
    Customer_Order INTEGER NOT NULL REFERENCES Customers (Id)
);
CREATE TABLE IF NOT EXISTS OrderDetails (
    Id INTEGER PRIMARY KEY,
    RowVersion BLOB NOT NULL DEFAULT (randomblob(8)),
    OrderQuantity INTEGER NOT NULL,
    OrderDetail_Product INTEGER NOT NULL REFERENCES Products (Id),
    OrderDetail_Order INTEGER NOT NULL REFERENCES Orders (Id)
);
CREATE TRIGGER IF NOT EXISTS Customers_RowVersion AFTER UPDATE ON Customers WHEN NEW.RowVersion = OLD.RowVersion
BEGIN UPDATE Customers SET RowVersion = randomblob(8) WHERE Id = NEW.Id; END;
CREATE TRIGGER IF NOT EXISTS Products_RowVersion AFTER UPDATE ON Products WHEN NEW.RowVersion = OLD.RowVersion
BEGIN UPDATE Products SET RowVersion = randomblob(8) WHERE Id = NEW.Id; END;
CREATE TRIGGER IF NOT EXISTS Orders_RowVersion AFTER UPDATE ON Orders WHEN NEW.RowVersion = OLD.RowVersion
BEGIN UPDATE Orders SET RowVersion = randomblob(8) WHERE Id = NEW.Id; END;
CREATE TRIGGER IF NOT EXISTS OrderDetails_RowVersion AFTER UPDATE ON OrderDetails WHEN NEW.RowVersion = OLD.RowVersion
BEGIN UPDATE OrderDetails SET RowVersion = randomblob(8) WHERE Id = NEW.Id; END;
