global using ApplicationContext = DAL.HR.ApplicationContext;
global using Resource = Models.HR.Resource;
