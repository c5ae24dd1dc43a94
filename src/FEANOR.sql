-- The FEANOR database: chambers, their sensors and calibrations, and the results the nodes store.
CREATE TABLE Chambers (
    PK INT IDENTITY(1,1) PRIMARY KEY,
    MIDS INT NOT NULL,
    Description NVARCHAR(100) NOT NULL,
    Interval INT NOT NULL,
    Network NVARCHAR(100) NOT NULL,
    ServerType INT NOT NULL,
    Active BIT NOT NULL,
    RS485 BIT NOT NULL,
    Humidity BIT NOT NULL
);

CREATE TABLE Sensors (
    PK INT IDENTITY(1,1) PRIMARY KEY,
    ChamberPK INT NOT NULL,
    ID INT NOT NULL,
    Type INT NOT NULL,
    Description NVARCHAR(100) NOT NULL,
    Enabled BIT NOT NULL,
    ApplyCalibration BIT NOT NULL
);

CREATE TABLE Calibrations (
    PK INT IDENTITY(1,1) PRIMARY KEY,
    SensorPK INT NOT NULL,
    Release DATETIME NOT NULL,
    Expiry DATETIME NOT NULL,
    Creation DATETIME NOT NULL,
    C0 FLOAT NOT NULL,
    C1 FLOAT NOT NULL,
    C2 FLOAT NOT NULL,
    C3 FLOAT NOT NULL,
    Uncertainty FLOAT NOT NULL,
    X1 FLOAT NOT NULL,
    X2 FLOAT NOT NULL,
    X3 FLOAT NOT NULL,
    X4 FLOAT NOT NULL
);

CREATE TABLE Results (
    PK INT IDENTITY(1,1) PRIMARY KEY,
    SensorPK INT NOT NULL,
    TimeStamp DATETIME NOT NULL,
    Value FLOAT NOT NULL
);

CREATE TABLE ResultsOudehal (
    PK INT IDENTITY(1,1) PRIMARY KEY,
    SensorPK INT NOT NULL,
    TimeStamp DATETIME NOT NULL,
    Value FLOAT NOT NULL
);
