CREATE TABLE tblAsset (
    id INT NOT NULL PRIMARY KEY,
    assetName NVARCHAR(100),
    assetDescription NVARCHAR(500),
    assetColour NVARCHAR(50),
    assetSN NVARCHAR(100),
    tagID NVARCHAR(100),
    createDate DATETIME
);
