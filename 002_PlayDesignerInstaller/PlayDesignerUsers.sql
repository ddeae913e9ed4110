-- Database of the installer's user tables on GTPDBSRV1 (MariaDB stands in for it), and the login that App.config names.
CREATE DATABASE IF NOT EXISTS PlayDesigner;

CREATE TABLE IF NOT EXISTS PlayDesigner.`PlayDesignerUsers` (
    Company_Name   VARCHAR(255) NOT NULL DEFAULT '',
    Company_Abbrev VARCHAR(255) NOT NULL DEFAULT '',
    User_Name      VARCHAR(255) NOT NULL,
    Cypher         VARCHAR(255) NOT NULL DEFAULT '',
    HardwareID     VARCHAR(255) NOT NULL DEFAULT '',
    CPU_ID         VARCHAR(255) NOT NULL DEFAULT '',
    HDD_Serial     VARCHAR(255) NOT NULL DEFAULT '',
    HDD_Name       VARCHAR(255) NOT NULL DEFAULT '',
    UserType       VARCHAR(255) NOT NULL DEFAULT '',
    PRIMARY KEY (User_Name)
);

CREATE TABLE IF NOT EXISTS PlayDesigner.`PlayDesignerUsers.Temp` LIKE PlayDesigner.`PlayDesignerUsers`;

CREATE USER IF NOT EXISTS 'playdesigner'@'localhost' IDENTIFIED BY 'playdesigner';
GRANT SELECT, INSERT, DELETE ON PlayDesigner.* TO 'playdesigner'@'localhost';
