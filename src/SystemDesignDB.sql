CREATE TABLE Faculty (FacultyName VARCHAR(100), FacultyCode VARCHAR(20));
CREATE TABLE StudentLogin (Username VARCHAR(50), Password VARCHAR(50));
CREATE TABLE Student (RegNo VARCHAR(20), Department VARCHAR(100));
CREATE TABLE LecturerBiodata (Fname VARCHAR(50), Lname VARCHAR(50), Address VARCHAR(200), StateOfOrigin VARCHAR(50), Sex VARCHAR(10), DegreeObtained VARCHAR(20), Email VARCHAR(100), Rank VARCHAR(50), CourseTaken VARCHAR(100), Path VARCHAR(260));
CREATE TABLE tblBlob2 (Email VARCHAR(100), BlobData VARCHAR(255));
CREATE TABLE CscRegistration (CourseCode VARCHAR(20), CourseTitle VARCHAR(100), CreditUnit VARCHAR(5));
CREATE TABLE Courses (CourseCode VARCHAR(20), CourseTitle VARCHAR(100));
CREATE TABLE State (StateCode VARCHAR(5), StateName VARCHAR(50));

INSERT INTO Courses (CourseCode, CourseTitle) VALUES
('GSS 101', 'Use of English'), ('GSS 105', 'Humanities'), ('GSS 107', 'Nigerian People and Culture'),
('GSS 108', 'Basic Studies in Igbo1'), ('CSC 101', 'Introduction to Computer science and Programming'),
('MAT 101', 'Elementary Mathematics'), ('PHY 101', 'General Physics 1'), ('PHY 107', 'General Physics Lab 1'),
('BIO 101', 'General Biology'), ('ICH 101', 'Basic Organic Chemistry'), ('ICH 111', 'Basic Inorganic Chemistry 1'),
('GSS 102', 'Use Of English II'), ('GSS 106', 'Social Sciences'), ('GSS 109', 'Basic Studies in Igbo II'),
('CSC 102', 'Introduction to computer programming'), ('MAT 102', 'Elementary Mathematics'), ('PHY 102', 'General Physics'),
('STA 132', 'Statistical inference'), ('CSC 113', 'Computer Application and Management');

INSERT INTO State (StateCode, StateName) VALUES
('AB', 'Abia'), ('AD', 'Adamawa'), ('AK', 'Akwa Ibom'), ('AN', 'Anambra'), ('BA', 'Bauchi'), ('BY', 'Bayelsa'),
('BE', 'Benue'), ('BO', 'Borno'), ('CR', 'Cross River'), ('DE', 'Delta'), ('EB', 'Ebonyi'), ('ED', 'Edo'),
('EK', 'Ekiti'), ('EN', 'Enugu'), ('FC', 'Federal Capital Territory'), ('GO', 'Gombe'), ('IM', 'Imo'), ('JI', 'Jigawa'),
('KD', 'Kaduna'), ('KN', 'Kano'), ('KT', 'Katsina'), ('KE', 'Kebbi'), ('KO', 'Kogi'), ('KW', 'Kwara'),
('LA', 'Lagos'), ('NA', 'Nasarawa'), ('NI', 'Niger'), ('OG', 'Ogun'), ('ON', 'Ondo'), ('OS', 'Osun'),
('OY', 'Oyo'), ('PL', 'Plateau'), ('RI', 'Rivers'), ('SO', 'Sokoto'), ('TA', 'Taraba'), ('YO', 'Yobe'), ('ZA', 'Zamfara');
