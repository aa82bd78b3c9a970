-- The admin menu row of the example list page site/example/AdminPages.aspx: its permissions are what an admin is
-- given to see it (the site caches the menu for its life, so the row is there before the site starts).
INSERT IGNORE INTO tbSystemMenu (ID, ParentID, Title, URL, OrderID, Enable, InputTime, Permission, InsertPermission, UpdatePermission, DelPermission)
VALUES (880100, 0, 'example list', 'adminpages.aspx', 1, 1, NOW(), 1, 2, 3, 4);
