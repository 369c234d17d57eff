CREATE DATABASE [<DatabaseName>]
