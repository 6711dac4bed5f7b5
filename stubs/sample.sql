-- Sample table for the SQL Server stand-in; App.config's SqlStr reads it.
drop table if exists Items;
create table Items (Code text, Name text, Price text);
insert into Items values ('210102017', '挂号费', '1.00');
insert into Items values ('210102018', '诊查费', '10.00');
insert into Items values ('250101001', '血常规', '15.00');
