-- The RegistrationDB tables that the exam paper screens read and write, with sample rows.
-- Each paper's own question table, [<code>Tb], is made by Create Exam.
CREATE TABLE RegistrationTb (
    User_Username varchar(50) PRIMARY KEY,
    User_FirstName varchar(50),
    User_LastName varchar(50),
    ExamPapersHold text
);

CREATE TABLE CreatedExamPaperDetailsTb (
    Exam_Name varchar(100),
    Exam_Date varchar(20),
    Exam_Duration varchar(20),
    Exam_Recording varchar(10),
    Exam_OtherDetails varchar(100),
    Exam_Code varchar(50) PRIMARY KEY,
    Exam_StartTime varchar(5),
    Exam_EndTime varchar(5),
    Downloaders text,
    Exam_Setter varchar(50),
    TotalMarks int
);

INSERT INTO RegistrationTb VALUES ('alice', 'Alice', 'Tan', '');
INSERT INTO RegistrationTb VALUES ('bob', 'Bob', 'Lee', 'MA02');
INSERT INTO RegistrationTb VALUES ('carol', 'Carol', 'Ng', '');

INSERT INTO CreatedExamPaperDetailsTb VALUES ('CS1231 Final', '30/6/2027', '', 'Yes', 'Closed book', 'CS01', '13:00', '15:30', '', 'alice', 0);
INSERT INTO CreatedExamPaperDetailsTb VALUES ('MA1101 Quiz', '2/7/2027', '', 'No', 'Calculators allowed', 'MA02', '09:00', '10:30', '', 'bob', 0);
