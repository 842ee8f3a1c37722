CREATE TABLE [dbo].[Opcodes] (
	[Id] INT NOT NULL PRIMARY KEY,
	[Mnemonic] NVARCHAR(10) NOT NULL,
	[OpcodeHexaDecimal] NVARCHAR(8) NOT NULL,
	[OpcodeByte] TINYINT NULL,
	[OperandsCount] INT NOT NULL,
	[FunctionName] NVARCHAR(20) NULL,
	[Operand1] NVARCHAR(20) NULL,
	[Operand2] NVARCHAR(20) NULL,
	[Description] NTEXT NULL,
	[Immediate] BIT NULL,
	[TotalBytes] TINYINT NULL
);
