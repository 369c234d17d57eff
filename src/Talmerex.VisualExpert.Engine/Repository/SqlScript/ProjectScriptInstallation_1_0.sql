CREATE DATABASE [_DatabaseName_]
