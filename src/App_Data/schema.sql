CREATE TABLE ShopType (ShopTypeId INTEGER PRIMARY KEY, Name TEXT NOT NULL);
INSERT INTO ShopType VALUES (1, 'Shop'), (2, 'Market'), (3, 'Medium'), (4, 'Life'), (5, 'Hotel');

CREATE TABLE Shop (
    ShopId INTEGER PRIMARY KEY,
    ShopName TEXT NOT NULL,
    ShopTypeId INTEGER NOT NULL REFERENCES ShopType,
    SchoolId INTEGER NOT NULL,
    Address TEXT,
    Phone TEXT,
    ShippingTime TEXT,
    Detail TEXT,
    Image TEXT,
    CouponUrl TEXT,
    Enable BOOLEAN NOT NULL DEFAULT 1
);

CREATE TABLE Item (
    ItemId INTEGER PRIMARY KEY,
    ShopId INTEGER NOT NULL REFERENCES Shop,
    ItemName TEXT NOT NULL,
    Price NUMERIC NOT NULL,
    Image TEXT,
    Detail TEXT,
    Status BOOLEAN NOT NULL DEFAULT 1
);

CREATE TABLE Advertisement (
    Id INTEGER PRIMARY KEY,
    ShopId INTEGER NOT NULL REFERENCES Shop,
    Detail TEXT,
    Image TEXT,
    Datetime DATETIME NOT NULL,
    EndDatetime DATETIME NOT NULL,
    Priority INTEGER NOT NULL
);

CREATE TABLE Comment (
    CommentId INTEGER PRIMARY KEY,
    TargetId INTEGER NOT NULL,
    Type TEXT NOT NULL,
    UserName TEXT,
    Content TEXT,
    Score INTEGER NOT NULL,
    Datetime DATETIME NOT NULL
);

CREATE TABLE SiteMessage (
    Id INTEGER PRIMARY KEY,
    UserName TEXT,
    Content TEXT NOT NULL,
    Datetime DATETIME NOT NULL
);

CREATE TABLE Orders (
    OrderId INTEGER PRIMARY KEY,
    UserName TEXT NOT NULL,
    ShopId INTEGER NOT NULL REFERENCES Shop,
    ItemId INTEGER NOT NULL REFERENCES Item,
    Quantity INTEGER NOT NULL,
    Price NUMERIC NOT NULL,
    Datetime DATETIME NOT NULL
);

CREATE TABLE Profile (
    UserName TEXT NOT NULL,
    PropertyName TEXT NOT NULL,
    Value TEXT,
    PRIMARY KEY (UserName, PropertyName)
);
