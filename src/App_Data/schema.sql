CREATE TABLE Admin(AdminName TEXT, Username TEXT, Password TEXT);
CREATE TABLE Department(DeptID INTEGER PRIMARY KEY, DeptName TEXT);
CREATE TABLE Citizen(CitizenID INTEGER PRIMARY KEY, CitizenFname TEXT, CitizenLname TEXT, Gender TEXT,
  Address TEXT, Pincode INTEGER, City TEXT, ContactNo TEXT, Email TEXT);
CREATE TABLE Employee(EmpName TEXT, EmpAddress TEXT, PinCode INTEGER, City TEXT, Contact TEXT, Email TEXT,
  Role TEXT, Username TEXT UNIQUE, Password TEXT);
INSERT INTO Admin VALUES('Site Admin', 'admin', 'admin123');
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 12)
INSERT INTO Citizen SELECT i, 'First' || i, 'Last' || i, iif(i % 2, 'Male', 'Female'),
  i || ' Main Road', 411000 + i, 'Pune', 9822000000 + i, 'citizen' || i || '@example.com' FROM n;
INSERT INTO Department(DeptName) SELECT 'Ward ' || CitizenID FROM Citizen;
