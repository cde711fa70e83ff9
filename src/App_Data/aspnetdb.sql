CREATE TABLE IF NOT EXISTS Users (pId PRIMARY KEY, Username, ApplicationName, Email, Comment, Password, PasswordQuestion, PasswordAnswer,
    IsApproved, LastActivityDate, LastLoginDate, LastPasswordChangedDate, CreationDate, IsLockedOut, LastLockedOutDate,
    FailedPasswordAttemptCount, FailedPasswordAttemptWindowStart, FailedPasswordAnswerAttemptCount, FailedPasswordAnswerAttemptWindowStart);
