CREATE TABLE [Ingredientes] ([_IdIngrediente] INT NOT NULL PRIMARY KEY, [_Nombre] VARCHAR(40) NOT NULL);
