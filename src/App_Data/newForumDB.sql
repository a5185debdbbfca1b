-- newForumDB for MariaDB: the tables and stored procedures behind the entity classes.
-- Safe to load again: it keeps existing rows and replaces the procedures.

CREATE TABLE IF NOT EXISTS tblUser (
    UserName VARCHAR(50) NOT NULL PRIMARY KEY,
    EmailID VARCHAR(100) NOT NULL,
    DisplayName VARCHAR(50) NOT NULL,
    DateJoined DATETIME NOT NULL,
    Password VARCHAR(100) NOT NULL, -- base64 of a salt and a PBKDF2 hash, as LoginController reads it
    Photo LONGBLOB NULL
);

CREATE TABLE IF NOT EXISTS tblTechnology (
    TechID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TechName VARCHAR(50) NOT NULL,
    TechDesc VARCHAR(500) NULL
);

CREATE TABLE IF NOT EXISTS tblQuestion (
    QuestionID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TechID INT NOT NULL,
    QuestionTitle VARCHAR(50) NOT NULL,
    QuestionDesc VARCHAR(100) NOT NULL,
    DatePosted DATETIME NOT NULL,
    UserName VARCHAR(50) NOT NULL,
    viewCount INT NOT NULL,
    ReplyCount INT NOT NULL
);

CREATE TABLE IF NOT EXISTS tblReply (
    ReplyID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    QuestionID INT NULL,
    date DATETIME NULL,
    TechID INT NULL,
    UserName VARCHAR(50) NULL,
    ReplyMsg TEXT NULL
);

DELIMITER //

-- Each technology with its number of questions and its latest question, if it has one.
CREATE OR REPLACE PROCEDURE TechResult()
BEGIN
    SELECT q.TechID, q.QuestionID, q.QuestionTitle, q.DatePosted, q.UserName AS Username,
           t.TechName, t.TechDesc, t.TechID AS TechnID,
           (SELECT COUNT(*) FROM tblQuestion c WHERE c.TechID = t.TechID) AS Totalposts,
           q.ReplyCount
    FROM tblTechnology t
    LEFT JOIN tblQuestion q ON q.QuestionID =
        (SELECT l.QuestionID FROM tblQuestion l WHERE l.TechID = t.TechID
         ORDER BY l.DatePosted DESC, l.QuestionID DESC LIMIT 1)
    ORDER BY t.TechName;
END //

-- The questions of one technology, newest first, each with its latest reply, if it has one.
CREATE OR REPLACE PROCEDURE QuestionList(IN TechID INT)
BEGIN
    SELECT q.QuestionID, q.QuestionTitle, q.UserName, q.DatePosted,
           r.date, r.UserName AS RepliedName, q.viewCount, q.ReplyCount, r.ReplyMsg,
           q.TechID, t.TechName
    FROM tblQuestion q
    JOIN tblTechnology t ON t.TechID = q.TechID
    LEFT JOIN tblReply r ON r.ReplyID =
        (SELECT l.ReplyID FROM tblReply l WHERE l.QuestionID = q.QuestionID
         ORDER BY l.date DESC, l.ReplyID DESC LIMIT 1)
    WHERE q.TechID = TechID
    ORDER BY q.DatePosted DESC, q.QuestionID DESC;
END //

DELIMITER ;
