CREATE TABLE User (
    id INTEGER PRIMARY KEY,
    UserName TEXT NOT NULL UNIQUE,
    Password TEXT NOT NULL
);

CREATE TABLE Plate (
    id INTEGER PRIMARY KEY,
    Text TEXT NOT NULL,
    Alphanumeric TEXT NOT NULL,
    DriverPhone TEXT,
    DriverName TEXT,
    TimeUpdate TEXT NOT NULL,
    PlateType TEXT,
    IsDeleted INTEGER NOT NULL DEFAULT 0
);
